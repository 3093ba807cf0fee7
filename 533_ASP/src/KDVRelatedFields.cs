/// <summary>
/// Lists five related field identifiers, implicitly numbered zero through four.
/// </summary>
public enum KDVRelatedFields { kdvrfKDVDahilTutar, kdvrfKDVDahilDTutar, kdvrfKDVOran, kdvrfKDVTutar, kdvrfKDVDTutar}
