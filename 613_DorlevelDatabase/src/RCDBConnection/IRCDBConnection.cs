using System.Data;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.Database.RCDBConnection
{
    /// <summary>
    /// Database connection that hands out library commands.
    /// </summary>
    public interface IRCDBConnection : IDbConnection, IRCDataBaseType
    {
        IRCDBCommand CreateRCCommand();
    }
}
