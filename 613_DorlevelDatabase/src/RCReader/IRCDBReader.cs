using System.Data;
using Dorlevel.Database.Field;

namespace Dorlevel.Database.RCReader
{
    /// <summary>
    /// Data reader that decodes database strings and reads fields as DBField values.
    /// </summary>
    public interface IRCDBReader : IDataReader, IRCDataBaseType
    {
        DBField GetDBField(int i);

        DBField GetDBFieldByColName(string columnName);
    }
}
