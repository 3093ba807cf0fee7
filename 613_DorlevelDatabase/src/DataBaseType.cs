namespace Dorlevel.Database
{
    /// <summary>
    /// Database engines the library talks to. Connections, commands and SQL statements choose
    /// their provider and SQL text by this value.
    /// </summary>
    public enum DataBaseType
    {
        MSSQL,
        Oracle
    }
}
