/*
 * Builds connection parameters and connections from the current global database settings, either
 * for the configured database or for the DORLEVEL target. CreateConParams chooses the Oracle or
 * MSSQL parameter class from the configured type and copies server, name, credentials and
 * application name. The public methods wrap it and turn the result into a new connection object
 * through GetNewDBConnection.
 */
using System;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Packages.Globals;

namespace Dorlevel.Database.RCDBConnection
{
    /// <summary>
    /// Database utilities
    /// </summary>
    [RCDesc(0, "Database utilities")]
    public static class RCDBConnUtils
    {
        /// <summary>
        /// Creates ConParams object
        /// </summary>
        /// <param name="connectDorlevel"></param>
        /// <returns></returns>
        private static RCDBConParams CreateConParams(Boolean connectDorlevel)
        {
            // Requires an active global session; without one it raises an error before any
            // settings are read.
            RCCoreLib.RaiseErrByCondition(!RCGlobals.CheckGlobals, "GetRCDBDefaultConParams cannot be used with null global application session variable");
            RCDBConParams res;
            if (RCGlobals.Current.CurrentDB.DType == DataBaseType.Oracle)
                res = new RCDBOracleConParams();
            else
                res = new RCDBSQLConParams();

            InternalDBType currentDB = RCGlobals.Current.CurrentDB;

            res.DBHostName = currentDB.DServerName;

            // For the DORLEVEL target SQL Server switches the database name and keeps the
            // configured credentials, while Oracle keeps the name and switches the user.
            if (connectDorlevel && RCGlobals.Current.CurrentDB.DType == DataBaseType.MSSQL)
                res.DBName = "DORLEVEL";
            else
                res.DBName = currentDB.DName;

            if (connectDorlevel && RCGlobals.Current.CurrentDB.DType == DataBaseType.Oracle)
            {
                res.DBUserName = "DORLEVEL";
                res.DBPassword = "<oracle-password>";
            }
            else
            {
                res.DBUserName = currentDB.DUserName;
                res.DBPassword = currentDB.DPassword;
            }

            res.DBAppName = currentDB.DApplicationName;
            // Encryption is always off here, so the Encrypt key is never written for these
            // parameters.
            res.DBEncryption = false;
            return res;
        }

        public static RCDBConParams GetDefaultRCDBConParams()
        {
            // Uses the configured database name and credentials unchanged.
            return CreateConParams(false);
        }

        public static RCDBConParams GetDorlevelRCDBConParams()
        {
            return CreateConParams(true);
        }

        public static IDbConnection GetDefaultRCDBConnection()
        {
            return GetDefaultRCDBConParams().GetNewDBConnection();
        }

        public static IDbConnection GetDorlevelRCDBConnection()
        {
            return GetDorlevelRCDBConParams().GetNewDBConnection();
        }

        /// <summary>
        /// Gets configued database type via connection parameters
        /// </summary>
        /// <param name="Conn"></param>
        /// <returns></returns>
        public static DataBaseType GetDataBaseTypeByConn(IDbConnection Conn)
        {
            // Works only for connections implementing IRCDataBaseType; any other IDbConnection
            // makes the cast throw InvalidCastException.
            return ((IRCDataBaseType)Conn).DatabaseType;
        }
    }
}
