/*
 * Reads a single scalar value as a DBField at four levels of convenience: from a ready command,
 * from a command with new SQL, from a connection, or from SQL alone on a new default connection.
 */
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database.Field;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Diagnostics;

namespace Dorlevel.Database.RCScalar
{
    [RCDesc(0, "Database scalar value")]
    public static class DBScalar
    {
        public static DBField GetValue(IDbCommand command)
        {
            return new Dorlevel.Database.Field.DBField(command.ExecuteScalar());
        }

        public static DBField GetValue(IDbCommand command, string SQL)
        {
            // Parameters are cleared so that values from earlier use of the same command do not
            // bind to the new SQL.
            command.Parameters.Clear();
            command.CommandText = SQL;
            return GetValue(command);
        }

        public static DBField GetValue(IDbConnection dbconn, string SQL)
        {
            // The command comes from CommandProvider and is disposed on exit, while the connection
            // is left to the caller.
            using (IDbCommand lComm = CommandProvider.GetNewRCCommand(dbconn, SQL))
            {
                return GetValue(lComm);
            }
        }

        public static DBField GetValue(string SQL)
        {
            // Both the connection and the command are disposed once the value is read, so the
            // returned DBField is the only thing left.
            using (IDbConnection lConn = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                return GetValue(lConn, SQL);
            }
        }
    }
}
