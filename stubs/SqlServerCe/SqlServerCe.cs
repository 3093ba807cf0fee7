// Stand-in for System.Data.SqlServerCe (SQL Server Compact), which no registry serves: only the
// members this project calls. The embedded database engine is not rebuilt here: creating or opening
// a database raises NotSupportedException, so a job that reaches it stops there.
using System;
using System.Collections.Generic;
using System.Data;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeNotAvailable
    {
        public static NotSupportedException Error()
        {
            return new NotSupportedException("SQL Server Compact is not available on this machine.");
        }
    }

    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        public void CreateDatabase()
        {
            throw SqlCeNotAvailable.Error();
        }

        public void Dispose()
        {
        }
    }

    public sealed class SqlCeConnection : IDisposable
    {
        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
            State = ConnectionState.Closed;
        }

        public string ConnectionString { get; private set; }

        public ConnectionState State { get; private set; }

        public void Open()
        {
            throw SqlCeNotAvailable.Error();
        }

        public void Dispose()
        {
            State = ConnectionState.Closed;
        }
    }

    public sealed class SqlCeParameter
    {
        public SqlCeParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; private set; }

        public object Value { get; set; }
    }

    public sealed class SqlCeParameterCollection
    {
        private readonly List<SqlCeParameter> fItems = new List<SqlCeParameter>();

        public SqlCeParameter Add(string name, object value)
        {
            SqlCeParameter result = new SqlCeParameter(name, value);
            fItems.Add(result);
            return result;
        }

        /// <summary>
        /// The type is ignored in this stub and no parameter type is recorded. The real collection
        /// creates the parameter with that type and no value.
        /// </summary>
        public SqlCeParameter Add(string name, SqlDbType type)
        {
            return Add(name, (object)null);
        }
    }

    public sealed class SqlCeCommand : IDisposable
    {
        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
            Parameters = new SqlCeParameterCollection();
        }

        public string CommandText { get; set; }

        public SqlCeConnection Connection { get; set; }

        public SqlCeParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            throw SqlCeNotAvailable.Error();
        }

        public void Dispose()
        {
        }
    }

    public sealed class SqlCeDataAdapter : IDisposable
    {
        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCeCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            throw SqlCeNotAvailable.Error();
        }

        public void Dispose()
        {
        }
    }
}
