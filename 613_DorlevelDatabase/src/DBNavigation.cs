namespace Dorlevel.Database
{
    /// <summary>
    /// Record navigation and data operations asked of a data module: moves through the index
    /// order, key searches, and the DML requests of a data source.
    /// </summary>
    public enum DBNavigation
    {
        First,
        Last,
        Next,
        Prior,
        NextOrEqual,
        PriorOrEqual,
        Current,
        FindKey,
        FindNearestKey,
        New,
        Update,
        Delete,
        DeleteNFetchBack,
        SetData,
        ApplyChanges,
        ApplyNFetchBack,
        Cancel,
        DeleteROP,
        None
    }
}
