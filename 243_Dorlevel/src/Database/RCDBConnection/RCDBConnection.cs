/*
 * Builds provider connection strings from session globals and wraps the resulting SQL Server or
 * Oracle connection. RCDBConParams writes common keys into a provider-specific builder and lets
 * subclasses add their own. RCDBSQLConParams and RCDBOracleConParams are those subclasses, and
 * RCDBConnUtils picks and fills one based on the database type in the current globals.
 * RCDBConnection keeps the params it came from so it can clone itself, and it hands out
 * RCDBCommand wrappers on an opened connection. On SQL Server it applies fixed session options
 * whenever the connection opens.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OracleClient;
using Dorlevel.Diagnostics;
using Dorlevel.Core;
using Dorlevel.Database.RCCommand;
using Dorlevel.Packages.Globals;

namespace Dorlevel.Database.RCDBConnection
{
    #region Connection params
    [RCDesc(0, "RedCode Connection params class")]
    public class RCDBConParams
    {
        /// <summary>
        /// The builder exists only during GetConnectionString. AddValue and the Add...KeyValues
        /// methods write to it and must not be called at any other time.
        /// </summary>
        internal DbConnectionStringBuilder FDBConnSB;

        #region member fields
        public string DBAppName;
        public string DBHostName;
        public string DBName;
        public string DBUserName;
        public string DBPassword;
        public bool DBEncryption;
        #endregion

        #region Common started connectionstring properties
        internal void AddCommonKeyValues()
        {
            // Integrated Security is always written, as True or False. Encrypt is written only
            // when enabled, and user and password only for SQL logins.
            AddValue("Integrated Security", Convert.ToString(IntegratedSecurity));
            AddValue("Data Source", DBHostName);
            if (DBEncryption)
                AddValue("Encrypt", Convert.ToString(DBEncryption));
            if (!IntegratedSecurity)
            {
                AddValue("User ID", DBUserName);
                AddValue("Password", DBPassword);
            }
        }
        #endregion

        #region Connection String Creator
        /// <summary>
        /// writing and returning connectionstring
        /// </summary>
        internal string GetConnectionString()
        {
            //if SQL use SQL connectioned string, else if oracle using Oracle string
            if (DBType == DataBaseType.dbtMSSQL)
                FDBConnSB = new SqlConnectionStringBuilder();
            else
                FDBConnSB = new OracleConnectionStringBuilder();

            // dbtMSSQL gets a SqlConnectionStringBuilder and every other type an Oracle one.
            // Common keys are added before subclass keys. The builder is discarded in finally, so
            // each call starts empty and the ConnectionString property is rebuilt on every read.
            try
            {
                AddCommonKeyValues();
                AddExtraKeyValues();
                return FDBConnSB.ConnectionString;
            }
            finally
            {
                FDBConnSB = null;
            }
        }
        #endregion


        #region Abstract functions
        //for overridings
        protected virtual void AddExtraKeyValues()
        { }

        //default value is SQL
        protected virtual DataBaseType GetDBType()
        { return DataBaseType.dbtMSSQL; }
        #endregion

        /// <summary>
        /// Adding and non asigned key value to the ConnectionStringBuilder
        /// </summary>
        protected void AddValue(string KeyName, string KeyValue)
        {
            // Null or empty values are skipped, so an unset field leaves its key out of the string
            // rather than writing an empty value.
            if (RCCoreLib.Assigned(KeyValue) && KeyValue.Length > 0)
             FDBConnSB.Add(KeyName, KeyValue);
        }

        /// <summary>
        /// Checking integrated security by username
        /// if DBUserName='{$NTUSER}' then Integrated security is true
        /// </summary>
        public bool IntegratedSecurity
        {
            get
            {
                // The comparison is case-insensitive because the name is upper-cased first, so
                // "{$ntuser}" also matches; a null name gives false.
                return RCCoreLib.Assigned(DBUserName) && DBUserName.ToUpper() == "{$NTUSER}";
            }
        }

        /// <summary>
        /// Getting connectionstring
        /// </summary>
        public string ConnectionString
        { get { return GetConnectionString(); } }

        /// <summary>
        /// Getting DataBaseType by calling the GetDBType()
        /// </summary>
        public DataBaseType DBType
        { get { return GetDBType(); } }

        /// <summary>
        /// Create new IDbConnection
        /// </summary>
        public IDbConnection GetNewDBConnection()
        {
            // ConnectionString is rebuilt here from the current field values and globals, so later
            // changes to this object affect only connections created later.
            return new RCDBConnection(this, ConnectionString, DBType);
        }
    }
    #endregion

    #region Connection Class
    [RCDesc(0, "Helper for database connection class")]
    public class RCDBConnection : IRCDBConnection
    {
        private DbConnection fDBConn;
        private RCDBConParams FConParams;
        private DataBaseType FDBType;

        /// <summary>
        /// Runs on every state change but acts only on a transition to Open. On SQL Server it sends
        /// one batch of SET statements through the sender connection, so every open, including a
        /// reopen after Close, starts with the same session options.
        /// </summary>
        private void fDBConn_StateChange(object sender, StateChangeEventArgs e)
        {
            if (e.CurrentState != ConnectionState.Open)
                return;

            if (DatabaseType == DataBaseType.dbtMSSQL)
                using (SqlCommand lcomm = new SqlCommand("set arithabort off\r\nset numeric_roundabort off\r\nset quoted_identifier off\r\nset implicit_transactions off\r\nset cursor_close_on_commit off\r\nset ansi_warnings off\r\nset ansi_padding off\r\nset ansi_nulls off\r\nset concat_null_yields_null off\r\nset language us_english\r\nset dateformat mdy\r\nset nocount on\r\nset datefirst 7\r\n", sender as SqlConnection))
                    lcomm.ExecuteNonQuery();
        }

        #region Constructor
        /// <summary>
        /// The provider is chosen by dbType, not by the connection string; any type other than
        /// dbtMSSQL gets an OracleConnection. The handler is attached before any Open can happen.
        /// </summary>
        public RCDBConnection(RCDBConParams conParams, string connString, DataBaseType dbType)
        {
            FConParams = conParams;
            FDBType = dbType;
            if (dbType == DataBaseType.dbtMSSQL)
                fDBConn = new SqlConnection(connString);
            else
                fDBConn = new OracleConnection(connString);
            fDBConn.StateChange += new StateChangeEventHandler(fDBConn_StateChange);
        }
        #endregion

        #region Clone and state
        /// <summary>
        /// Return with new clone connection from IDBConnection
        /// </summary>
        public IDbConnection Clone()
        {
            // Builds a fresh connection from the stored params instead of copying this
            // connection's string, so the string is recomputed from the current globals.
            return FConParams.GetNewDBConnection();
        }

        /// <summary>
        /// Return true if connection is closed
        /// </summary>
        public bool IsClosed()
        {
            return fDBConn.State == ConnectionState.Closed;
        }
        #endregion

        #region IRCDataBaseType Members
        public DataBaseType DatabaseType
        {
            get { return FDBType; }
        }
        #endregion

        #region IRCDBConnection Members
        public IRCDBCommand CreateRCCommand()
        {
            // The cast succeeds because CreateCommand always returns an RCDBCommand.
            return (IRCDBCommand)CreateCommand();
        }
        #endregion

        #region IDBConnection Members
        public IDbTransaction BeginTransaction(IsolationLevel il)
        {
            return fDBConn.BeginTransaction(il);
        }

        public IDbTransaction BeginTransaction()
        {
            return fDBConn.BeginTransaction();
        }

        public void ChangeDatabase(string databaseName)
        {
            fDBConn.ChangeDatabase(databaseName);
        }

        public void Close()
        {
            fDBConn.Close();
        }

        public string ConnectionString
        {
            get
            {
                return fDBConn.ConnectionString;
            }
            set
            {
                fDBConn.ConnectionString = value;
            }
        }

        public int ConnectionTimeout
        {
            get
            {
                return fDBConn.ConnectionTimeout;
            }
        }

        public IDbCommand CreateCommand()
        {
            // The command timeout copies the connection timeout, which is 60 seconds with
            // RCDBSQLConParams. A closed connection is opened here, so the returned command is
            // ready to execute, and on SQL Server that open triggers the session options.
            IDbCommand lCommand = new RCDBCommand(fDBConn.CreateCommand(), DatabaseType);
            lCommand.CommandTimeout = fDBConn.ConnectionTimeout;
            if (IsClosed())
                fDBConn.Open();
            return lCommand;
        }

        public string Database
        {
            get
            {
                return fDBConn.Database;
            }
        }

        public void Open()
        {
            // The trace entry is written before opening, so it appears even if Open throws.
            RCTrace.TraceObjectMethod(this, "open");
            fDBConn.Open();
        }

        public ConnectionState State
        {
            get
            {
                return fDBConn.State;
            }
        }
        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            RCCoreLib.DisposeObject(fDBConn);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
    #endregion

    #region SQL Connection Params
    [RCDesc(0, "MSSQL connection string manager class")]
    public class RCDBSQLConParams : RCDBConParams
    {


        /// <summary>
        /// These keys are SQL Server-only, and Connection Timeout is fixed at 60. Workstation ID is
        /// added only when globals are present, using the current session's client name.
        /// </summary>
        protected override void AddExtraKeyValues()
        {
            AddValue("Application Name", DBAppName);
            AddValue("Connection Timeout", Convert.ToString(60));
            AddValue("Initial Catalog", DBName);

            if (RCGlobals.CheckGlobals)
                AddValue("Workstation ID", RCGlobals.Current.CurrentSession.ClientName);
        }
    }
    #endregion

    #region Oracle Conn Params
    [RCDesc(0, "Oracle connection string manager class")]
    public class RCDBOracleConParams : RCDBConParams
    {
        protected override void AddExtraKeyValues()
        {
            base.AddExtraKeyValues();
        }

        /// <summary>
        /// Overriding GetDBType is what makes GetConnectionString and GetNewDBConnection use the
        /// Oracle builder and OracleConnection.
        /// </summary>
        protected override DataBaseType GetDBType()
        {
            return DataBaseType.dbtOracle;
        }


    }
    #endregion

    #region Connection Builder

    [RCDesc(0, "Database utilities")]
    public static class RCDBConnUtils
    {

        /// <summary>
        /// Constucting IDBConnectionConParams from global data by given DataBaseType
        /// </summary>
        private static RCDBConParams CreateConParams(bool connectDorlevel)
        {
            //check globals
            RCCoreLib.RaiseErrByCondition(!RCGlobals.CheckGlobals, "GetRCDBDefaultConParams cannot be used with null global application session variable");

            //Getting RCDBConParams by calling default DataBaseType from Global object 
            RCDBConParams lDBConPms;

            // Oracle params are used only when the current database is Oracle; every other type
            // falls through to SQL Server params.
            if (RCGlobals.Current.CurrentDB.DType == DataBaseType.dbtOracle)
            {
                lDBConPms = new RCDBOracleConParams();
            }
            else
            {
                lDBConPms = new RCDBSQLConParams();
            }

            //need to cache getting the session
            InternalDBType lIDBType = RCGlobals.Current.CurrentDB;

            // The host name comes from the database entry read once into lIDBType above.
            lDBConPms.DBHostName = lIDBType.DServerName;

            // Only the database name changes for the DORLEVEL variant; server, user and password
            // still come from the current database.
            if (connectDorlevel)
                lDBConPms.DBName = "DORLEVEL";
            else
                lDBConPms.DBName = lIDBType.DName;

            lDBConPms.DBUserName = lIDBType.DUserName;
            lDBConPms.DBPassword = lIDBType.DPassword;
            lDBConPms.DBAppName = lIDBType.DApplicationName;

            // Encryption is always false here, so params built by this method never write the
            // Encrypt key.
            lDBConPms.DBEncryption = false; 

            return lDBConPms;
        }

        /// <summary>
        /// Uses the current database's own name, whereas GetDorlevelRCDBConParams targets DORLEVEL
        /// on the same server.
        /// </summary>
        public static RCDBConParams GetDefaultRCDBConParams()
        { return CreateConParams(false); }

        public static RCDBConParams GetDorlevelRCDBConParams()
        { return CreateConParams(true); }

        /// <summary>
        /// Each call returns a new connection that is not yet open; the caller owns it and must
        /// dispose it.
        /// </summary>
        public static IDbConnection GetDefaultRCDBConnection()
        {
            return GetDefaultRCDBConParams().GetNewDBConnection();
        }

        public static IDbConnection GetDorlevelRCDBConnection()
        {
            return GetDorlevelRCDBConParams().GetNewDBConnection();
        }

        public static DataBaseType GetDataBaseTypeByConn(System.Data.IDbConnection Conn)
        {
            // The cast throws InvalidCastException for connections that do not implement
            // IRCDataBaseType, such as bare provider connections.
            return ((IRCDataBaseType)Conn).DatabaseType;
        }
    }
    #endregion
}
