using System;
using System.Data;
using System.Data.Common;
using Dorlevel.Core;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Packages.Globals;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Dorlevel.Packages;
using System.Text;

namespace Dorlevel.Database
{
    /// <summary>
    /// Provides primary RedCode database object helpers
    /// </summary>
    [RCDesc(0, "Database utilities")]
    public static class RCDBCoreLib
    {
        #region Provider Connection
        /// <summary>
        /// Any type other than MSSQL gets the Oracle adapter; the command builder factory
        /// below follows the same rule.
        /// </summary>
        private static DbDataAdapter NewDataAdapter(DataBaseType databaseType)
        {
            switch (databaseType)
            {
                case DataBaseType.MSSQL: return new SqlDataAdapter();
                default: return new OracleDataAdapter();
            }
        }

        private static DbCommandBuilder NewCommandBuilder(DataBaseType databaseType)
        {
            switch (databaseType)
            {
                case DataBaseType.MSSQL: return new SqlCommandBuilder();
                default: return new OracleCommandBuilder();
            }
        }
        #endregion

        /// <summary>
        /// Gets object <c>IRCDataBaseType</c> interface
        /// </summary>
        /// <param name="dbobject">Object must implement <c>IRCDataBaseType</c> interface</param>
        /// <returns>IRCDataBaseType</returns>
        public static IRCDataBaseType GetRCDataBaseType(Object dbobject)
        {
            // A non-matching object raises here, before the cast can throw.
            if (!(dbobject is IRCDataBaseType))
                RCCoreLib.RaiseErr(typeof(RCExceptionNoType), "Invalid database object for RCdbtype interface");
            return (IRCDataBaseType)dbobject;
        }

        /// <summary>
        /// Appends the first column of every row with no separator and reads the reader to its end;
        /// returns null, not an empty builder, when there are no rows.
        /// </summary>
        public static System.Text.StringBuilder AsStringBuilder(this IDataReader dr)
        {
            StringBuilder res = null;
            while (dr.Read())
            {
                if (res.NotAssigned())
                    res = new StringBuilder();
                res.Append(dr[0].ToString());
            }
            return res;
        }

        /// <summary>
        /// VB.NET <c>DBStrVal</c> func. eşdeğeri
        /// </summary>
        /// <param name="dbstringvalue">Dize tipinde değer</param>
        /// <returns></returns>
        [ForerunnerName("Trnk")]
        public static String DBStrVal(String dbstringvalue)
        {
            // Single quotes are doubled, e.g. O'Neil becomes 'O''Neil'.
            return "'" + dbstringvalue.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Month number of a Sql DateTime column
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static String Month(String columnName)
        {
            return new DBMonth(columnName).ToString();
        }

        /// <summary>
        /// Default database adapter instance
        /// </summary>
        /// <returns></returns>
        public static System.Data.Common.DbDataAdapter GetDefaultDataAdapter()
        {
            return NewDataAdapter(RCGlobals.Current.CurrentDB.DType);
        }

        /// <summary>
        /// Database adapter
        /// </summary>
        /// <param name="Conn">Connection</param>
        /// <returns></returns>
        public static DbDataAdapter GetDataAdapter(System.Data.IDbConnection Conn)
        {
            return NewDataAdapter(RCDBConnection.RCDBConnUtils.GetDataBaseTypeByConn(Conn));
        }

        /// <summary>
        /// Default command builder instance
        /// </summary>
        /// <returns></returns>
        public static DbCommandBuilder GetDefaultCommandBuilder()
        {
            return NewCommandBuilder(RCGlobals.Current.CurrentDB.DType);
        }

        /// <summary>
        /// Instance of command builder
        /// </summary>
        /// <param name="Conn">Connection</param>
        /// <returns></returns>
        public static DbCommandBuilder GetCommandBuilder(System.Data.IDbConnection Conn)
        {
            return NewCommandBuilder(RCDBConnection.RCDBConnUtils.GetDataBaseTypeByConn(Conn));
        }

        /// <summary>
        /// Method is used to determine a table relation name for a <c>System.Data.DataSet</c>
        /// </summary>
        /// <param name="parentTableName"></param>
        /// <param name="childTableName"></param>
        /// <returns></returns>
        public static String GetRelationName(String parentTableName, String childTableName)
        {
            // For example Orders and Lines give Orders_Lines.
            return parentTableName + '_' + childTableName;
        }

        /// <summary>
        /// See <see cref="GetRelationName(String, String)"/>
        /// </summary>
        /// <param name="parentDataTable"></param>
        /// <param name="childDataTable"></param>
        /// <returns></returns>
        public static String GetRelationName(DataTable parentDataTable, DataTable childDataTable)
        {
            return GetRelationName(parentDataTable.TableName, childDataTable.TableName);
        }

        /// <summary>
        /// Only the column name is trimmed; the table prefix is added just when tableName is
        /// assigned, e.g. (" CODE ", "STOCK") gives STOCK.CODE.
        /// </summary>
        public static String GetColumnName(String columnName, String tableName)
        {
            var res = columnName.Trim();
            if (tableName.Assigned())
                res = tableName + '.' + res;
            return res;
        }

        /// <summary>
        /// Decodes from System's encoding into database encoding format.
        /// </summary>
        /// <param name="value">Unicode string to be encoded.</param>
        /// <returns>Newly encoded string.</returns>
        public static String EncodeForDB(String value)
        {
            // The bytes of the system default encoding are reread as the database encoding;
            // without UseEncoding the value is returned as it is.
            if (RCGlobals.Current.CurrentDB.UseEncoding)
                return RCGlobals.Current.CurrentDB.DBEncoding.GetString(System.Text.Encoding.Default.GetBytes(value));
            else
                return value;
        }

        /// <summary>
        /// Databaseadı.dbo.TablescriptName
        /// </summary>
        /// <param name="dbName">Database's name</param>
        /// <param name="tableName">Table's script name</param>
        /// <returns></returns>
        public static String GetXDBTableName(String dbName, String tableName)
        {
            return new DBTableName(dbName, tableName).ToString();
        }

        /// <summary>
        /// 'NULL value'
        /// </summary>
        /// <param name="field">value to be appended NULL switch</param>
        /// <param name="value">Null disinja değer</param>
        /// <returns></returns>
        public static String RCDBIsNull(String field, String value)
        {
            return new RCDBNull(field, value).ToString();
        }

        /// <summary>
        /// Sets every NULL cell of the table's numeric columns to 0; other columns are left as they are.
        /// </summary>
        public static void fillNULLTo0(DataTable dt)
        {
            foreach (DataColumn dc in dt.Columns)
                if (dc.DataType.IsPrimitive || dc.DataType == typeof(Decimal))
                    foreach (DataRow dr in dt.Rows)
                        if (dr.IsNull(dc))
                            dr[dc] = Convert.ChangeType(0, dc.DataType);
        }

        public static String Param
        {
            get
            {
                return new DBParam().ToString();
            }
        }

        public static String GetParam(String field)
        {
            return new DBParam(field).ToString();
        }

        /// <summary>
        /// Gets database function name
        /// </summary>
        /// <param name="functionName"></param>
        /// <returns></returns>
        public static String GetDBFunctionName(String functionName)
        {
            return new DBFunctionName(functionName).ToString();
        }

        /// <summary>
        /// Adds operation log record through the data center WCF service
        /// </summary>
        /// <param name="logTableName">HareketUser field</param>
        /// <param name="logMessage">HareketAltUser field</param>
        public static void OperationLog(String logTableName, String logMessage)
        {
            // A service client is created for each log entry and disposed once the call returns.
            using (var client = DataCenterFactory.CreateInstance())
            {
                client.Channel.OperationLog(LogonDetail.currentLogonDetail, NPSGlobal.CurrentNPSData, logTableName, logMessage);
            }
        }

        /// <summary>
        /// Son işlemin ID bilgisinin getirildiği gibi bazı bilgileri getirir
        /// </summary>
        /// <returns></returns>
        public static Int32 IdentityValue(System.Data.IDbCommand comm, String sequenceName)
        {
            // Clears the given command's parameters and replaces its text, so the command is not
            // left as the caller set it.
            return RCScalar.DBScalar.GetValue(comm, new DBIdentityValue(sequenceName).ToString()).AsInteger;
        }

        /// <summary>
        /// CONCAT(a,b)
        /// </summary>
        /// <returns></returns>
        public static String DBConcat()
        {
            return new DBConcat().ToString();
        }

        public static String GetDBFunctionCall(String functionCall)
        {
            return new DBTableValuedFunctionCall(functionCall).ToString();
        }

        public static String GetInnerQueryAlias(String tableName)
        {
            return new DBInnerQueryAlias(tableName).ToString();
        }

        public static String GetDBNullKey(String fieldName, DbType fieldType)
        {
            return new RCDBNullKey(fieldName, fieldType).ToString();
        }

        public static String GetDBNullFunction()
        {
            return new RCDBNullFunction().ToString();
        }

        public static String GetDBNullConstant(DbType fieldType)
        {
            return new RCDBNullConst(fieldType).ToString();
        }

        public static String GetDBNullValue(String fieldValue, DbType fieldType)
        {
            return new RCDBNullValue(fieldValue, fieldType).ToString();
        }

        public static String GetDBSubString(String fieldName, int startIndex)
        {
            return new RCDBSubStr(fieldName, startIndex).ToString();
        }

        public static String GetDBSubString(String fieldName, int startIndex, int length)
        {
            return new RCDBSubStr(fieldName, startIndex, length).ToString();
        }

        /// <summary>
        /// Select query with NOLOCK (Read without lock) parameter. Usually used in reporting scenarios.
        /// </summary>
        /// <returns></returns>
        public static String GetDBNoLock()
        {
            return new DBNoLock().ToString();
        }

        public static String GetDBFromTable(string fromTable)
        {
            return new DBNoLock(fromTable).ToString();
        }

        /// <summary>
        /// Tur donusturmek için
        /// </summary>
        public static String DBCast(string fieldName)
        {
            return new RCDBCast(fieldName).ToString();
        }
    }
}
