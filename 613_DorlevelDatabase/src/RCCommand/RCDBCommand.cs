/*
 * Wraps a provider command and records the database type it targets. Command text and ANSI string
 * parameter values are encoded with RCDBCoreLib.EncodeForDB on the way in, and results are decoded
 * through DBField on the way out; parameters added by AddUniCodeParameter are the exception. Each
 * execution runs inside a BeginEndTraceScope. SQL Server exceptions are converted by
 * RCDBExceptionHelper.CoverDBException, while other provider exceptions pass through unchanged.
 * Readers are returned as RCDBReader so their values are decoded the same way. Oracle stored
 * procedures return rows through an added output cursor parameter.
 */
namespace Dorlevel.Database.RCCommand;


using System;
using System.Data;
using System.Data.Common;
using Dorlevel.Database.Field;
using Dorlevel.Database.RCReader;
using Dorlevel.Diagnostics;
using Dorlevel.Core;
using System.Data.OracleClient;
using Dorlevel.Packages.Globals;
using System.Data.SqlClient;
using Dorlevel.Resource.Common;


public class RCDBCommand : IRCDBCommand
{

    #region private functions

    internal IDbCommand FCommand;

    internal DataBaseType FDBType;

    /// <summary>
    /// When true, Dispose also disposes the command's connection.
    /// </summary>
    private Boolean fAutoCloseDBConnection;

    /// <summary>
    /// Shared by both Add methods, so its type and naming rules apply before any value is set.
    /// </summary>
    private IDbDataParameter PrepareParamItem(string name, System.Data.DbType dbtype)
    {
        IDbDataParameter IClas;
        IClas = CreateParameter();
        // Oracle receives Guid parameters as ANSI strings, so AddParameter then stores the Guid's
        // encoded text.
        if (((int)dbtype == (int)System.Data.DbType.Guid) & (DatabaseType == DataBaseType.Oracle))
        {
            IClas.DbType = System.Data.DbType.AnsiString;
        }
        else
        {
            IClas.DbType = dbtype;
        }
                
        // Reads CommandType at call time, so set the command type before adding parameters. Text
        // commands get their names through RCDBCoreLib.GetParam; stored procedures use the name as
        // given.
        if (CommandType != CommandType.StoredProcedure)
        {
            IClas.ParameterName = RCDBCoreLib.GetParam(name);
          
        }
        else
        {
            IClas.ParameterName = name;
        }
        return IClas;
    }

	#endregion

    public RCDBCommand(IDbCommand dbcommand, DataBaseType dbtype)
    {
        FCommand = dbcommand;
        FDBType = dbtype;
    }

    #region ExecuteScalarByDBField

    public DBField ExecuteScalarByDBField()
    {
        return new DBField(ExecuteScalar());
    }

    #endregion

    #region IRCDBCommand Members

    public DataBaseType DatabaseType
    {
        get
        {
            return FDBType;
        }
    }

    #endregion

    public void Cancel()
    {
        FCommand.Cancel();
    }

    public String CommandText
    {
        get
        {
            // The getter decodes what the setter encoded, so callers read back the text they
            // assigned.
            return DBField.GetDBEncodedString(FCommand.CommandText);
        }

        set
        {
            FCommand.CommandText = RCDBCoreLib.EncodeForDB(value);
        }

    }

    public Int32 CommandTimeout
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

    public Int32 ExecuteNonQuery()
    {
        try
        {
            // The catch sits outside the trace scope, so the end of the command is traced before
            // the exception is converted.
            using (new BeginEndTraceScope(this)) 
            { 
                return FCommand.ExecuteNonQuery(); 
            }
        }
        catch (System.Data.SqlClient.SqlException e)
        {
            throw RCDBExceptionHelper.CoverDBException(e);
        }
    }

    public IDataReader ExecuteReader(CommandBehavior behavior )
    {
        try
        {
            // The trace ends as soon as the reader is returned, before any rows are read.
            using (new BeginEndTraceScope(this))
            {
                return new RCDBReader(FCommand.ExecuteReader(behavior), DatabaseType);
            }
        }
        catch (System.Data.SqlClient.SqlException e)
        {
            throw RCDBExceptionHelper.CoverDBException(e);
        }
    }

    public IDataReader ExecuteReader()
    {
        try
        {
            using (new BeginEndTraceScope(this))
            {
                return new RCDBReader(FCommand.ExecuteReader(), DatabaseType);
            }
        }
        catch (System.Data.SqlClient.SqlException e)
        {
            throw RCDBExceptionHelper.CoverDBException(e);
        }
    }

    public Object ExecuteScalar()
    {
        try
        {
            using (new BeginEndTraceScope(this))
            {
                // A single returned value gets the same decoding as reader values.
                return DBField.GetDBEncodedObject(FCommand.ExecuteScalar());
            }
        }
        catch (System.Data.SqlClient.SqlException e)
        {
            throw RCDBExceptionHelper.CoverDBException(e);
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
        try
        {
            FCommand.Prepare();
        }
        catch (System.Data.SqlClient.SqlException e)
        {
            throw RCDBExceptionHelper.CoverDBException(e);
        }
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

    public System.Data.UpdateRowSource UpdatedRowSource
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

    #region IDisposable Members

    public void Dispose()
    {
        // The connection is disposed and detached before the command, so set this only on commands
        // that own their connection.
        if (AutoCloseDBConnection)
        {
            RCCoreLib.DisposeObject(FCommand.Connection);
            FCommand.Connection = null;
        }
        RCCoreLib.DisposeObject(FCommand);
    }

	#endregion

    #region Add-Param-By-DataColumn

    #region AddParameterByDataColumn
    public IDbDataParameter AddParameterByDataColumn(DataColumn dc, object value)
    {
        return AddParameterByDataColumnAndName(dc.ColumnName, dc, value);
    }
	#endregion

	#region AddParameterByDataColumnAndName
	public IDbDataParameter AddParameterByDataColumnAndName(string paramName , DataColumn dc, object value)
    {
        // Unicode columns keep DbType.String with an unencoded value. Null or DBNull is sent as
        // NULL.
        if (DALUtils.IsUnicodeDataColumn(dc))
        {
            return AddUniCodeParameter(paramName, value == null || Convert.IsDBNull(value) ? null : Convert.ToString(value));
        }
        // Non-Unicode columns map the column type through DBTypeConvert.FromType and go through
        // AddParameter, which encodes string values.
        return AddParameter(paramName, DBTypeConvert.FromType(dc), value);
    } 
	#endregion

	#region AddUniCodeParameter
	public IDbDataParameter AddUniCodeParameter(string name, string value)
    {
        IDbDataParameter IClas;

        // Keeps DbType.String, which AddParameter would change to AnsiString, and leaves the value
        // unencoded.
        IClas = PrepareParamItem(name, System.Data.DbType.String);
        IClas.Value = (object)value ?? DBNull.Value;
        Parameters.Add(IClas);

        return IClas;
    } 
	#endregion

	#endregion

	#region AddParameter
	public IDbDataParameter AddParameter(string name, System.Data.DbType dbtype, object value)
    {
        IDbDataParameter IClas;

        IClas = PrepareParamItem(name, dbtype);

        // Unicode string types are forced to their ANSI forms here, so Unicode text must be added
        // with AddUniCodeParameter.
        if (IClas.DbType == System.Data.DbType.String)
        {
            IClas.DbType = System.Data.DbType.AnsiString;
        }

        if (IClas.DbType == System.Data.DbType.StringFixedLength)
        {
            IClas.DbType = System.Data.DbType.AnsiStringFixedLength;
        }

        // Only ANSI-typed values that are neither null nor DBNull are encoded, via ToString. An
        // Int32 parameter keeps its value as is, while a Guid on Oracle is sent as its encoded
        // text.
        if ((IClas.DbType.Equals(System.Data.DbType.AnsiString) || 
            IClas.DbType.Equals(System.Data.DbType.AnsiStringFixedLength)) &
                 RCCoreLib.Assigned(value) &
                 (!DBField.IsDBNullValue(value)))
        {
            IClas.Value = RCDBCoreLib.EncodeForDB(value.ToString());
        }
        else
        {
            IClas.Value = value;
        }
        Parameters.Add(IClas);

        return IClas;
    }
    #endregion

    #region Get/Create special objects
    public DbCommand GetDbCommand()
    {
        // Throws InvalidCastException if the wrapped command is not a DbCommand.
        return (DbCommand)FCommand;
    }
	#endregion

    public Boolean AutoCloseDBConnection
    {
        get
        {
            return fAutoCloseDBConnection;
        }

        set
        {
            fAutoCloseDBConnection = value;
        }
    }

    public IDataReader ExecuteStoredProcedureReader()
    {

        // Raises an error unless the command type was set to StoredProcedure beforehand.
        RCCoreLib.RaiseErrByCondition(CommandType != CommandType.StoredProcedure, "this function can only be used for stored procedures");
        if (DatabaseType == DataBaseType.Oracle)
        {
            try
            {
               
                OracleParameterCollection ora = Parameters as OracleParameterCollection;
                // The procedure must return its rows through an output cursor, which is added as
                // the last parameter under the name RCCURSOR.
                ora.Add(new OracleParameter("RCCURSOR", OracleType.Cursor)).Direction = System.Data.ParameterDirection.Output;
                using (new BeginEndTraceScope(this))
                {
                    // Runs as a non-query, which adds its own trace inside this one; the rows are
                    // then read from the cursor parameter's value and wrapped in an RCDBReader.
                    ExecuteNonQuery();
                    return new Dorlevel.Database.RCReader.RCDBReader(ora["RCCURSOR"].Value as OracleDataReader, DatabaseType);
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                throw RCDBExceptionHelper.CoverDBException(e);
            }
        }
        else
        {
            // SQL Server procedures return rows directly, so a plain reader is enough.
            return ExecuteReader() ;
        }
    }

    /// <summary>
    /// Uses the same naming as text-command parameters, for building SQL text that refers to them.
    /// </summary>
    public string GetDBParamName(string paramName)
    {
        return RCDBCoreLib.GetParam(paramName);
    }
}
