namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// Row count limit of a DAL: NECODALRoot.CheckCurrentRecordCardinality reads it as a minimum
    /// or maximum number of records.
    /// </summary>
    public enum DataCardinality
    {
        Zero,
        Single,
        Multiple
    }
}
