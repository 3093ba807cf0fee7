namespace Dorlevel.Database
{
    /// <summary>
    /// An object that knows the database engine it works against.
    /// </summary>
    public interface IRCDataBaseType
    {
        DataBaseType DatabaseType { get; }
    }
}
