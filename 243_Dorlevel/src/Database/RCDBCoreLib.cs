using System;
using System.Text;
using System.Globalization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OracleClient;
using Dorlevel.Core;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Packages.Globals;
using Dorlevel.Core.Serialization;
using Dorlevel.Database.Field;

namespace Dorlevel.Database
{
	/// <summary>
	/// Gloabl helper library for Core Lib
	/// </summary>
	[RCDesc(0, "Database utilities")]
	public static class RCDBCoreLib
	{
		public const char EXTENDED_FIELD_SEPERATOR = '.';

		private static DbDataAdapter NewDataAdapter(DataBaseType databaseType)
		{
			switch (databaseType) {
				case DataBaseType.dbtMSSQL:
					return new SqlDataAdapter();
				default:
					// Every type other than MSSQL gets the Oracle adapter.
					return new OracleDataAdapter();
			}
		}

		private static DbCommandBuilder NewCommandBuilder(DataBaseType databaseType)
		{
			switch (databaseType) {
				case DataBaseType.dbtMSSQL:
					return new SqlCommandBuilder();
				// Every type other than MSSQL falls through to the Oracle builder.
				default:
					break;
			}
			return new OracleCommandBuilder();
		}

		/// <summary>
		/// Cast dbobject to IRCDataBaseType interface. Raises an exception if dbobject doesn't support IRCDataBaseType interface.
		/// </summary>
		/// <param name="dbobject"></param>
		/// <returns></returns>
		public static IRCDataBaseType GetRCDataBaseType(object dbobject)
		{
			// Objects not implementing IRCDataBaseType reach RaiseErr before the cast.
			if (!(dbobject is IRCDataBaseType))
				RCCoreLib.RaiseErr(typeof(RCExceptionNoType), "Invalid database object for RCdbtype interface");
			return ((IRCDataBaseType)dbobject);
		}

		/// <summary>
		/// Reads RCDataReader data into StringBuilder tillend
		/// </summary>
		/// <param name="dr">Data Reader</param>
		/// <returns></returns>
		public static StringBuilder AsStringBuilder(this IDataReader dr)
		{
			// Returns null, not an empty builder, when the reader has no rows. Only the first
			// column is read, and values are joined with no separator.
			StringBuilder sb = null;
			while (dr.Read()) {
				if (RCCoreLib.NotAssigned(sb))
					sb = new StringBuilder();
				sb.Append(dr[0].ToString());
			}
			return sb;
		}

		/// <summary>
		/// Escapes the string by replacing the single quotes with two single quotes. 
		/// </summary>
		/// <param name="dbstringvalue">String to be converted</param>
		/// <returns></returns>
		[ForerunnerName("Trnk")]
		public static string DBStrVal(string dbstringvalue)
		{
			// Wraps the value in quotes and doubles any inner quotes, so O'Hara becomes 'O''Hara'.
			// A null argument throws at Replace.
			return "'" + dbstringvalue.Replace("'", "''") + "'";
		}

		/// <summary>
		/// Returns the month of a database column (TO_CHAR or MONTH).
		/// </summary>
		/// <param name="columnName">Column name</param>
		public static string Month(string columnName)
		{
			// Oracle returns two-digit text, for example '03', while SQL Server returns the
			// integer 3. Any other database type gets an empty string.
			if (RCGlobals.Current.CurrentDB.DType == DataBaseType.dbtOracle) {
				return "TO_CHAR(" + columnName + "," + RCDBCoreLib.DBStrVal("MM") + ")";
			} else if (RCGlobals.Current.CurrentDB.DType == DataBaseType.dbtMSSQL) {
				return "MONTH(" + columnName + ")";
			}
			return String.Empty;
		}

		/// <returns>DbDataAdapter according to database type</returns>
		public static DbDataAdapter GetDefaultDataAdapter()
		{
			return NewDataAdapter(RCGlobals.Current.CurrentDB.DType);
		}

		/// <summary>
		/// Returns a DbDataAdapter for the given data base connection.
		/// </summary>
		/// <param name="Conn">Database connection</param>
		public static DbDataAdapter GetDataAdapter(IDbConnection Conn)
		{
			return NewDataAdapter(RCDBConnUtils.GetDataBaseTypeByConn(Conn));
		}

		/// <summary>
		/// Returns a DbCommandBuilder for the default data base connection.
		/// </summary>
		public static DbCommandBuilder GetDefaultCommandBuilder()
		{
			return NewCommandBuilder(RCGlobals.Current.CurrentDB.DType);
		}

		/// <summary>
		/// Returns a DbCommandBuilder for the given data base connection.
		/// </summary>
		/// <param name="Conn">Database connection</param>
		/// <returns></returns>
		public static DbCommandBuilder GetCommandBuilder(IDbConnection Conn)
		{
			return NewCommandBuilder(RCDBConnUtils.GetDataBaseTypeByConn(Conn));
		}

		/// <summary>
		/// Checks the field for a DBNUll value.
		/// </summary>
		/// <param name="value">The field that will be checked</param>
		/// <returns><b><i>True</i></b> if the field is null; otherwise, <b><i>false</i></b></returns>
		public static bool IsNull(Object value)
		{
			// Compares by reference with DBNull.Value, so a C# null returns false.
			return Object.ReferenceEquals(DBNull.Value, value);
		}

		/// <summary>
		/// Returns state of a data table. <b><i>rcdsError</i></b> will be returned in case of errors.
		/// </summary>
		/// <param name="dt">A <see cref="DataTable"/>.</param>
		public static RCDataState GetDataState(DataTable dt)
		{
			try {
				// A missing property makes ToString throw on null, and an unknown name makes Parse
				// throw. Both cases return rcdsError.
				return (RCDataState)System.Enum.Parse(typeof(RCDataState), dt.ExtendedProperties["__$RCDATASTATE__"].ToString());
			} catch (Exception) {
				return RCDataState.rcdsError;
			}
		}

		/// <summary>
		/// Gets an inverted datatable by reading <see cref="sourceDataTable"/> rows in reverse
		/// order and adding them to a newly generated datatable.
		/// </summary>
		/// <param name="sourceDataTable">Source datatable</param>
		/// <returns>Kronolojik olarak tersten satırları içeren bir datatable</returns>
		public static DataTable GetInvertedDataTable(DataTable sourceDataTable)
		{
			// Null or single-row tables come back as the same instance, not a copy. Copied rows
			// get the Added state.
			if (RCCoreLib.Assigned(sourceDataTable) && sourceDataTable.Rows.Count > 1) {
				DataTable newDataTable = sourceDataTable.Clone();
				newDataTable.Rows.Clear();
				for (int i = sourceDataTable.Rows.Count - 1; i >= 0; i--)
					newDataTable.Rows.Add(sourceDataTable.Rows[i].ItemArray);
				return newDataTable;
			} else
				return sourceDataTable;
		}

		/// <summary>
		/// Generates a datatable for a Wcf conversation.
		/// </summary>
		/// <param name="tableName">Table name</param>
		/// <returns>A new datatable with the given name</returns>
		public static DataTable NewWCFCompatibleDataTable(string tableName)
		{
			return new DataTable(tableName);
		}

		/// <summary>
		/// Returns a valid relation name for <see cref="parentTableName"/> and <see cref="childTableName"/>
		/// by concatenating the arguments seperated by an underscore character(_). 
		/// </summary>
		/// <param name="parentTableName">Parent table name</param>
		/// <param name="childTableName">Child table name</param>
		/// <returns>parentTableName_childTableName</returns>
		public static string GetRelationName(string parentTableName, string childTableName)
		{
			// "Orders" and "Lines" give "Orders_Lines".
			return parentTableName + '_' + childTableName;
		}

		/// <summary>
		/// Runs the <see cref="GetRelationName(string,string)"/> method passing two datatable name
		/// as arguments.
		/// </summary>
		/// <param name="parentDataTable">Parent table</param>
		/// <param name="childDataTable">Child table</param>
		/// <returns>parentDataTable_childDataTable</returns>
		public static string GetRelationName(DataTable parentDataTable, DataTable childDataTable)
		{
			return GetRelationName(parentDataTable.TableName, childDataTable.TableName);
		}

		public static string ModifyColName(string colName)
		{
			// The invariant culture keeps "id" becoming "ID" in every locale, for example under
			// Turkish casing rules. " id " gives "ID".
			return colName.Trim().ToUpper(CultureInfo.InvariantCulture);
		}

		public static void RCFill(DbDataAdapter dba, DataTable dt)
		{
			// The trace scope covers only the Fill call, not the encoding pass.
			using (new BeginEndTraceScope(dba.SelectCommand)) {
				dba.Fill(dt);
			}

			// The encoding fix runs only when the current database uses encoding, the command is
			// not an IRCDBCommand, and rows were returned.
			if (RCGlobals.Current.CurrentDB.UseEncoding && !(dba.SelectCommand is IRCDBCommand) && dt.Rows.Count > 0) {
				List<int> stringColumnOridinals = new List<int>();
				foreach (DataColumn column in dt.Columns) {
					// Computed columns (those with an Expression) cannot be assigned, so only
					// plain string columns are collected.
					if (column.DataType.Equals(typeof(string)) && RCCoreLib.NotAssigned(column.Expression))
						stringColumnOridinals.Add(column.Ordinal);
				}
				if (stringColumnOridinals.Count == 0)
					return;
				foreach (DataRow row in dt.Rows) {
					foreach (int ordinalNumber in stringColumnOridinals) {
						if (DBField.CheckEncodingForString(row[ordinalNumber])) {
							if (!dt.Columns[ordinalNumber].ReadOnly) {
								row[ordinalNumber] = DBField.GetDBEncodedString(row[ordinalNumber]);
								continue;
							}
							// Read-only columns are unlocked just for this write, and the finally
							// block restores ReadOnly even if the conversion throws.
							dt.Columns[ordinalNumber].ReadOnly = false;
							try {
								row[ordinalNumber] = DBField.GetDBEncodedString(row[ordinalNumber]);
							} finally {
								dt.Columns[ordinalNumber].ReadOnly = true;
							}
						}
					}
				}
			}
			// Accepting changes keeps the rewritten values from showing up as row modifications.
			dt.AcceptChanges();
		}

		/// <summary>
		/// Serialize the give the primary key values.
		/// </summary>
		/// <param name="pkValues">Primary key values.</param>
		/// <returns></returns>
		public static string SerializePKValuesAsString(System.Collections.IEnumerable pkValues)
		{
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			int i = 0;
			foreach (object item in pkValues) {
				// Keys are 0-based ints in enumeration order. DeSerializePKValuesAsArray reads
				// ht[0] to ht[Count-1], so the keys must stay contiguous.
				ht[i] = item;
				i++;
			}
			return RCSerialization.SerializeHashTable(ht);
		}

		/// <summary>
		/// Deserializes the given primary key value and returns an array of the derserialized values.
		/// </summary>
		/// <param name="controlObject"></param>
		/// <param name="serializedPKValue"></param>
		/// <returns></returns>
		public static object[] DeSerializePKValuesAsArray(object controlObject, string serializedPKValue)
		{
			var ht = RCSerialization.DeSerializeHashTable(controlObject, serializedPKValue);
			// Empty serialized data raises an error instead of returning an empty array.
			RCCoreLib.RaiseErrByCondition(ht.Count.Equals(0), controlObject, typeof(RCExceptionNoType), "There is no primary key information in serialized data");
			object[] pkValues = new object[ht.Count];
			int i;
			for (i = 0; i < ht.Count; i++) {
				pkValues[i] = ht[i];
			}
			return pkValues;
		}

		public static string GetColumnName(string columnName, string tableName)
		{
			string colName = columnName.Trim();
			if (RCCoreLib.Assigned(tableName))
				colName = tableName + '.' + colName;
			return colName;
		}

		public static string EncodeForDB(string value)
		{
			if (RCGlobals.Current.CurrentDB.UseEncoding) {//value is in memory we obtain it for a dbstring at next line
				return RCGlobals.Current.CurrentDB.DBEncoding.GetString(System.Text.Encoding.Default.GetBytes(value));
			}
			return value;
		}

		public static string GetXDBTableName(string dbName, string tableName)
		{
			switch (RCGlobals.Current.CurrentDB.DType) {
				case DataBaseType.dbtMSSQL:
					// SQL Server "Sales..Orders" uses the default schema, while Oracle
					// "Sales.Orders" treats dbName as the schema. Other types throw.
					return dbName + ".." + tableName;
				case DataBaseType.dbtOracle:
					return dbName + "." + tableName;
				default:
					throw new NotImplementedException();
			}
		}
	}
}
