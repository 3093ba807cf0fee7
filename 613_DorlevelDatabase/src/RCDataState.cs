namespace Dorlevel.Database
{
    /// <summary>
    /// State of a data table, carried by name in its "__$RCDATASTATE__" extended property.
    /// </summary>
    public enum RCDataState
    {
        Normal,
        NoChange,
        Insert,
        Update,
        Parameter,
        DBMSTable,
        InMemoryTable,
        rcdsError,
        Delete,
        Inactive
    }
}
