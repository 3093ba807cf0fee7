// Language id table: no language table ships with the repo, so the ids are the module numbers that the
// other callers use for the same captions (see Dorlevel.Core.RESOURCE_CHECK and CPNFilterInputDataPOPS).

/// <summary>
/// Module id of a language resource (first LanguageResource argument) of the cheque and promissory note
/// report filter: NCorePOP holds the filter's own captions (module 9, as CPNFilterInputDataPOPS uses), NCore
/// the promissory note wordings (module 7, as the note reports use for the same caption ids).
/// </summary>
public static class ResourceManagerSource
{
    public const int NCorePOP = 9;
    public const int NCore = 7;
}
