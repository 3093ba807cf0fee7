using System.Data;
using System.Data.Common;
using Dorlevel.Database.Field;

namespace Dorlevel.Database.RCCommand
{
    /// <summary>
    /// Database command that encodes its text and parameters for the database and adds the
    /// library's parameter helpers.
    /// </summary>
    public interface IRCDBCommand : IDbCommand, IRCDataBaseType
    {
        DBField ExecuteScalarByDBField();

        IDbDataParameter AddParameter(string name, DbType dbtype, object value);

        IDbDataParameter AddParameterByDataColumn(DataColumn dc, object value);

        IDbDataParameter AddParameterByDataColumnAndName(string paramName, DataColumn dc, object value);

        IDataReader ExecuteStoredProcedureReader();

        string GetDBParamName(string paramName);

        DbCommand GetDbCommand();

        bool AutoCloseDBConnection { get; set; }
    }
}
