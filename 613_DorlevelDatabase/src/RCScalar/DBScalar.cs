using System;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCDBConnection;

namespace Dorlevel.Database.RCScalar
{
    /// <summary>
    /// Database scalar value
    /// </summary>
    [RCDesc(0, "Database scalar value")]
    public static class DBScalar
    {
        /// <summary>
        /// First column Database-Field of first row of a Sql result
        /// </summary>
        /// <param name="command">IDbCommand command object</param>
        public static Dorlevel.Database.Field.DBField GetValue(IDbCommand command)
        {
            // ExecuteScalar gives null when there are no rows and DBNull when the first value is
            // NULL.
            return new Dorlevel.Database.Field.DBField(command.ExecuteScalar());
        }

        /// <summary>
        /// First column Database-Field of first row of a Sql result
        /// </summary>
        /// <param name="command">IDbCommand command object</param>
        /// <param name="SQL">SQL statement</param>
        public static Dorlevel.Database.Field.DBField GetValue(IDbCommand command, String SQL)
        {
            // Any parameters already on the command are removed, so this overload suits only SQL
            // without parameters.
            command.Parameters.Clear();
            command.CommandText = SQL;
            return GetValue(command);
        }

        /// <summary>
        /// First column Database-Field of first row of a Sql result
        /// </summary>
        /// <param name="dbconn">Database connection</param>
        /// <param name="SQL">SQL statement</param>
        public static Dorlevel.Database.Field.DBField GetValue(IDbConnection dbconn, String SQL)
        {
            using (IDbCommand command = CommandProvider.GetNewRCCommand(dbconn, SQL))
                return GetValue(command);
        }

        /// <summary>
        /// First column Database-Field of first row of a Sql result
        /// </summary>
        /// <param name="SQL">SQL statement</param>
        public static Dorlevel.Database.Field.DBField GetValue(String SQL)
        {
            // Opens a new default connection for each call and disposes it afterwards.
            using (IDbConnection con = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                return DBScalar.GetValue(con, SQL);
            }
        }
    }
}
