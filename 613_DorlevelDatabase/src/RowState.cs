namespace Dorlevel.Database
{
    /// <summary>
    /// Row operation a data transfer asks for, carried under the "RowState" key of its parameters.
    /// </summary>
    public enum RowState
    {
        Unchanged,
        Inserted,
        Modified,
        Deleted,
        New,
        Add,
        AllClear
    }
}
