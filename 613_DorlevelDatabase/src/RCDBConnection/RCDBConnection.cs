/*
 * Wraps a SqlConnection or OracleConnection, chosen by the database type passed in, behind
 * IRCDBConnection and hands out RCDBCommand wrappers. Each time the wrapped connection reaches the
 * Open state, a StateChange handler runs the DBConnectionSettings statement on it. As a result,
 * explicit Open calls and the implicit opening in CreateCommand get the same session setup. The
 * parameter object is kept so Clone can produce a fresh connection with the same settings.
 */
using System.Data;
using System;
using Dorlevel.Packages.Globals;
using Dorlevel.Diagnostics;
using Dorlevel.Core;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data.Common;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database;

namespace Dorlevel.Database.RCDBConnection
{
    /// <summary>
    /// Database connection helper class
    /// </summary>
    [RCDesc(0, "Helper for database connection class")]
    public class RCDBConnection : IRCDBConnection
    {
        private DbConnection fDBConn;
        RCDBConParams FConParams;
        DataBaseType FDBType;

        public RCDBConnection(RCDBConParams conParams, String connString, DataBaseType dbType)
        {
            FConParams = conParams;
            FDBType = dbType;

            if (dbType == DataBaseType.MSSQL)
                fDBConn = new SqlConnection(connString);
            else
                fDBConn = new OracleConnection(connString);

            fDBConn.StateChange += new StateChangeEventHandler(fDBConn_StateChange);
        }

        private void fDBConn_StateChange(object sender, StateChangeEventArgs e)
        {
            // Other transitions, such as closing, run nothing.
            if (e.CurrentState != ConnectionState.Open)
                return;

            using (DbCommand cmd = (sender as DbConnection).CreateCommand())
            {
                // Runs on the connection that raised the event, synchronously during the state
                // change.
                cmd.CommandText = new DBConnectionSettings().ToString();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Clones connection with same parameters
        /// </summary>
        /// <returns>IDbConnection</returns>
        public IDbConnection Clone()
        {
            // Builds from the stored parameters, not from the current ConnectionString, so a value
            // assigned through the setter is not carried to the clone.
            return FConParams.GetNewDBConnection();
        }

        public bool IsClosed()
        {
            return fDBConn.State == ConnectionState.Closed;
        }

        public DataBaseType DatabaseType
        {
            get { return FDBType; }
        }

        public IRCDBCommand CreateRCCommand()
        {
            return (IRCDBCommand)CreateCommand();
        }

        public IDbTransaction BeginTransaction(IsolationLevel il)
        {
            return fDBConn.BeginTransaction(il);
        }

        public IDbTransaction BeginTransaction()
        {
            return fDBConn.BeginTransaction(); 
        }

        public void ChangeDatabase(String databaseName)
        {
            fDBConn.ChangeDatabase(databaseName);
        }

        public void Close()
        {
            fDBConn.Close();
        }

        public String ConnectionString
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
            get { return fDBConn.ConnectionTimeout; }
        }

        /// <summary>
        /// Creates new command
        /// </summary>
        /// <returns></returns>
        public IDbCommand CreateCommand()
        {
            IDbCommand cmd = new RCDBCommand(fDBConn.CreateCommand(), this.DatabaseType);
            // The command timeout is copied from the connection timeout, which is 60 seconds for
            // parameters built by RCDBSQLConParams.
            cmd.CommandTimeout = fDBConn.ConnectionTimeout;

            // Opens a closed connection on the spot, so callers can create and execute commands
            // without calling Open first; the open triggers the settings statement.
            if (IsClosed())
                fDBConn.Open();

            return cmd;
        }

        public string Database
        {
            get { return fDBConn.Database; }
        }

        public void Open()
        {
            RCTrace.TraceObjectMethod(this, "open");
            fDBConn.Open();
        }

        public ConnectionState State
        {
            get { return fDBConn.State; }
        }

        public void Dispose()
        {
            fDBConn.DisposeObject();
            GC.SuppressFinalize(this);
        }
    }
}
