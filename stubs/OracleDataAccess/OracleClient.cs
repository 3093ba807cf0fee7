// Stand-in for Oracle's data provider (Oracle.DataAccess.Client; no registry here serves it for
// .NET Framework): only what this project's code uses, written from its callers (488_part
// CRMProductTargetEntry.2, 095_UI QuatazaWaybillSummary). The connection hands on to the
// framework's own Oracle provider (System.Data.OracleClient); commands and parameters only hold
// what the caller sets.
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    /// <summary>Oracle type of a parameter's value.</summary>
    public enum OracleDbType
    {
        Double,
        Varchar2
    }

    /// <summary>A connection to an Oracle database.</summary>
    public sealed class OracleConnection : System.IDisposable
    {
        private readonly System.Data.OracleClient.OracleConnection fConnection = new System.Data.OracleClient.OracleConnection();

        public void Open()
        {
            fConnection.Open();
        }

        public DbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return fConnection.BeginTransaction(isolationLevel);
        }

        public void Dispose()
        {
            fConnection.Dispose();
        }
    }

    /// <summary>An SQL statement and its parameters.</summary>
    public class OracleCommand
    {
        private readonly OracleParameterCollection fParameters = new OracleParameterCollection();

        public OracleCommand()
        {
        }

        public OracleCommand(string commandText)
        {
            CommandText = commandText;
        }

        public string CommandText { get; set; }

        public OracleParameterCollection Parameters
        {
            get { return fParameters; }
        }
    }

    /// <summary>A named value bound into a command's SQL (":NAME").</summary>
    public class OracleParameter
    {
        public string ParameterName { get; set; }

        public OracleDbType OracleDbType { get; set; }

        public object Value { get; set; }
    }

    /// <summary>The parameters of a command, in the order they were added.</summary>
    public class OracleParameterCollection : Collection<OracleParameter>
    {
    }
}
