/*
 * Wraps a provider IDbCommand so that command text and string parameter values pass through the
 * program's database encoding on the way in and the matching decoding on the way out. Each
 * execution is also traced from start to end. Readers it returns are wrapped in RCDBReader, which
 * applies the same decoding to string columns. BeginEndTraceScope pairs the begin and end trace
 * calls through a shared trace id. CommandProvider creates commands from a connection, optionally
 * with text and type.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Dorlevel.Diagnostics;
using Dorlevel.Core;
using Dorlevel.Database.Field;

namespace Dorlevel.Database.RCCommand
{
    #region Dorlevel IDbCommand implementation
    /// <summary>
    /// RedCode dorlevel IDbCommand implementation
    /// </summary>
    public class RCDBCommand : IRCDBCommand
    {
        internal DataBaseType FDBType;
        internal IDbCommand FCommand;
        /// <summary>
        /// When true, Dispose also disposes the command's connection and detaches it; the default
        /// false leaves the connection to the caller.
        /// </summary>
        private bool fAutoCloseDBConnection;

        public RCDBCommand(IDbCommand dbcommand, DataBaseType dbtype)
        {
            FCommand = dbcommand;
            FDBType = dbtype;
        }

        /// <summary>
        /// Executes RCDBcommand and returns DBDield in type of object
        /// </summary>
        /// <returns>object with DBField type</returns>
        public Dorlevel.Database.Field.DBField ExecuteScalarByDBField()
        {
            // Goes through ExecuteScalar, so the value is traced and decoded before it is wrapped.
            return new Dorlevel.Database.Field.DBField(this.ExecuteScalar());
        }
        #region IRCDataBaseType Members
        public DataBaseType DatabaseType
        {
            get { return FDBType; }
        }
        #endregion

        #region IDBCommand Members
        public void Cancel()
        {
            FCommand.Cancel();
        }

        public string CommandText
        {
            // The getter decodes what the setter encoded with RCDBCoreLib.EncodeForDB. Callers
            // read back the text they set, while the provider holds the encoded form.
            get
            {
                return Dorlevel.Database.Field.DBField.GetDBEncodedString(FCommand.CommandText);
            }
            set
            {
                FCommand.CommandText = RCDBCoreLib.EncodeForDB(value);
            }
        }

        public int CommandTimeout
        {
            get
            {
                return FCommand.CommandTimeout;
            }
            set
            {
                FCommand.CommandTimeout = value;
            }
        }

        public CommandType CommandType
        {
            get
            {
                return FCommand.CommandType;
            }
            set
            {
                FCommand.CommandType = value;
            }
        }

        public IDbConnection Connection
        {
            get
            {
                return FCommand.Connection;
            }
            set
            {
                FCommand.Connection = value;
            }
        }

        public IDbDataParameter CreateParameter()
        {
            return FCommand.CreateParameter();
        }

        public int ExecuteNonQuery()
        {
            // The using block ends the trace even when execution throws.
            using (new BeginEndTraceScope(this))
            {
                return FCommand.ExecuteNonQuery();
            }
        }

        public IDataReader ExecuteReader(CommandBehavior behavior)
        {
            // The trace ends as soon as the reader is returned, so it covers opening the reader,
            // not reading its rows.
            using (new BeginEndTraceScope(this))
            {
                return new Dorlevel.Database.RCReader.RCDBReader(FCommand.ExecuteReader(behavior), DatabaseType);
            }
        }

        public IDataReader ExecuteReader()
        {
            using (new BeginEndTraceScope(this))
            {
                return new Dorlevel.Database.RCReader.RCDBReader(FCommand.ExecuteReader(), DatabaseType);
            }
        }

        public object ExecuteScalar()
        {
            using (new BeginEndTraceScope(this))
            {
                // The raw scalar passes through GetDBEncodedObject, so string results come back
                // decoded, the same way CommandText does.
                return Dorlevel.Database.Field.DBField.GetDBEncodedObject(FCommand.ExecuteScalar());
            }
        }
        public IDataParameterCollection Parameters
        {
            get
            {
                return FCommand.Parameters;
            }
        }

        public void Prepare()
        {
            FCommand.Prepare();
        }

        public IDbTransaction Transaction
        {
            get
            {
                return FCommand.Transaction;
            }
            set
            {
                FCommand.Transaction = value;
            }
        }

        public UpdateRowSource UpdatedRowSource
        {
            get
            {
                return FCommand.UpdatedRowSource;
            }
            set
            {
                FCommand.UpdatedRowSource = value;
            }
        }
        #endregion
        #region IDisposable Members
        /// <summary>
        /// The connection is disposed first, and only when AutoCloseDBConnection is set; the
        /// command itself is disposed in every case.
        /// </summary>
        public void Dispose()
        {
            if (AutoCloseDBConnection)
            {
                RCCoreLib.DisposeObject(FCommand.Connection);
                FCommand.Connection = null;
            }

            RCCoreLib.DisposeObject(FCommand);
        }
        #endregion

        /// <summary>
        /// Creates, fills and adds a parameter in one call. For String, AnsiString and
        /// AnsiStringFixedLength types, a value that is neither null nor DBNull is converted with
        /// ToString and encoded. Any other value, including null and DBNull, is stored unchanged.
        /// </summary>
        public IDbDataParameter AddParameter(string name, DbType dbtype, object value)
        {
            IDbDataParameter lParam = CreateParameter();

            lParam.DbType = dbtype;

            lParam.ParameterName = name;

            if ((lParam.DbType == DbType.String || lParam.DbType == DbType.AnsiString || lParam.DbType == DbType.AnsiStringFixedLength)
                && RCCoreLib.Assigned(value)
                && !DBField.IsDBNullValue(value))
                lParam.Value = RCDBCoreLib.EncodeForDB(value.ToString());
            else
                lParam.Value = value;

            Parameters.Add(lParam);

            return lParam;
        }

        /// <summary>
        /// This is a direct cast, so it throws InvalidCastException when the wrapped command does
        /// not derive from DbCommand.
        /// </summary>
        public DbCommand GetDbCommand()
        {
            return (DbCommand)FCommand;
        }

        public bool AutoCloseDBConnection
        {
            get { return fAutoCloseDBConnection; }
            set { fAutoCloseDBConnection = value; }
        }
    }
    #endregion

    #region BeginEnd Trace Scope

    /// <summary>
    /// It is used for beginning and ending comment trace for executed commandtext
    /// </summary>
    internal class BeginEndTraceScope : IDisposable
    {
        /// <summary>
        /// The id returned by TraceBeginCommandText is handed back to TraceEndCommandText so that
        /// the two trace entries match.
        /// </summary>
        private Guid fTraceId;
        private IDbCommand fComm;
        /// <summary>
        /// Tracing starts at construction, so the scope should be created right before the command
        /// runs and disposed right after it.
        /// </summary>
        public BeginEndTraceScope(IDbCommand comm)
        {
            fComm = comm;
            fTraceId = RCTrace.TraceBeginCommandText(comm);
        }

        #region IDisposable Members

        public void Dispose()
        {
            RCTrace.TraceEndCommandText(fComm, fTraceId);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
    #endregion

    [RCDesc(0, "RedCode database command object provider")]
    public static class CommandProvider
    {
        #region Dorlevel IDBCommand Provider
        /// <summary>
        /// Getting new instance of IRCDBCommand
        /// </summary>
        /// <param name="dbconn">Connection that creating command from</param>
        /// <returns>new IRCDBCommand instance</returns>
        public static IDbCommand GetNewRCCommand(IDbConnection dbconn)
        {
            return GetNewRCCommand(dbconn, "", CommandType.Text);
        }

        /// <summary>
        /// Creating instance of IDbCommand implementation with default database connection
        /// </summary>
        /// <param name="CommandText">sql command text</param>
        /// <returns>New IRCDBCommand</returns>
        public static IDbCommand GetNewRCCommand(string CommandText)
        {
            // The command is created on a new connection from
            // RCDBConnUtils.GetDefaultRCDBConnection, which raises an error when no session
            // globals are present.
            return GetNewRCCommand(Dorlevel.Database.RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection(), CommandText, CommandType.Text);
        }

        /// <summary>
        /// Getting new instance of IRCDBCommand with CommandText
        /// </summary>
        /// <param name="dbconn">Connection that creating command from</param>
        /// <param name="CommandText">sql command text for command is going to be created</param>
        /// <returns>new IRCDBCommand instance with CommandText </returns>
        public static IDbCommand GetNewRCCommand(IDbConnection dbconn, string CommandText)
        {
            return GetNewRCCommand(dbconn, CommandText, CommandType.Text);
        }

        /// <summary>
        /// Getting new instance of IRCDBCommand with CommandText and CommandType
        /// </summary>
        /// <param name="dbconn">Connection that creating command from</param>
        /// <param name="CommandText">sql command text for command is going to be created</param>
        /// <param name="CommandType">spesific type for sql</param>
        /// <returns>new IRCDBCommand instance with CommandText </returns>
        public static IDbCommand GetNewRCCommand(IDbConnection dbconn, string CommandText, CommandType CommandType)
        {
            // The command comes from the connection's own factory. For an RCDBConnection that
            // means an RCDBCommand whose connection is already open. The type is set before the
            // text.
            IDbCommand lComm = dbconn.CreateCommand();
            lComm.CommandType = CommandType;

            // Text is set only when assigned, so a null text leaves the command's default in
            // place.
            if (RCCoreLib.Assigned(CommandText))
                lComm.CommandText = CommandText;

            return lComm;
        }
        #endregion
    }
}
