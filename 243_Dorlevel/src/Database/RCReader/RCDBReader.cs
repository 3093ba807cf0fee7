/*
 * Wraps a provider IDataReader, forwarding every member to it while adding the database type and
 * decoding of string values. Only GetString, GetValue and GetValues apply DBField decoding. The
 * typed getters and both indexers return the inner reader's values unchanged, and GetDBField and
 * GetDBFieldByColName wrap those undecoded indexer values in a DBField. RCDBCommand.ExecuteReader
 * creates instances of this class.
 */
using System;
using System.Text;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database.Field;

namespace Dorlevel.Database.RCReader
{
    /// <summary>
    /// RedCode dorlevel IDataReader implementation
    /// </summary>   
    public class RCDBReader : IRCDBReader
    {
        //DataBase type
        internal DataBaseType FDBType;   
        /// <summary>
        /// The wrapped reader; closing or disposing this object acts on it.
        /// </summary>
        internal IDataReader FReader;

        public RCDBReader(IDataReader dbreader, DataBaseType dbtype)
        {
            FDBType = dbtype;
            FReader = dbreader;
        }

        public Dorlevel.Database.Field.DBField GetDBField(int i)
        {
            // Reads through the indexer, so string values here are not decoded, unlike GetValue.
            return new Dorlevel.Database.Field.DBField(this[i]);
        }

        public DBField GetDBFieldByColName(string columnName)
        {
            return new Dorlevel.Database.Field.DBField(this[columnName]);
        }

        #region IRCDataBaseType Members

        public DataBaseType DatabaseType
        {
            get { return FDBType; }
        }
        #endregion


        public void Close()
        {
            FReader.Close();
        }

        public int Depth
        {
            get { return FReader.Depth; }
        }

        public DataTable GetSchemaTable()
        {
            return FReader.GetSchemaTable();
        }

        public bool IsClosed
        {
            get { return FReader.IsClosed; }
        }

        public bool NextResult()
        {
            return FReader.NextResult();
        }

        public bool Read()
        {
            return FReader.Read();
        }

        public int RecordsAffected
        {
            get { return FReader.RecordsAffected; }
        }

        public void Dispose()
        {
            // Disposing the wrapper disposes the inner reader.
            RCCoreLib.DisposeObject(FReader);
            GC.SuppressFinalize(this);
        }

        public int FieldCount
        {
            get { return FReader.FieldCount; }
        }

        public bool GetBoolean(int i)
        {
            return FReader.GetBoolean(i);
        }

        public byte GetByte(int i)
        {
            return FReader.GetByte(i);
        }

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            return FReader.GetBytes(i,fieldOffset,buffer,bufferoffset,length);
        }

        public char GetChar(int i)
        {
            return FReader.GetChar(i);
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            return FReader.GetChars(i, fieldoffset, buffer, bufferoffset, length);
        }

        public IDataReader GetData(int i)
        {
            return FReader.GetData(i);
        }

        public string GetDataTypeName(int i)
        {
            return FReader.GetDataTypeName(i);
        }

        public DateTime GetDateTime(int i)
        {
            return FReader.GetDateTime(i);
        }

        public decimal GetDecimal(int i)
        {
            return FReader.GetDecimal(i);
        }

        public double GetDouble(int i)
        {
            return FReader.GetDouble(i);
        }

        public Type GetFieldType(int i)
        {
            return FReader.GetFieldType(i);
        }

        public float GetFloat(int i)
        {
            return FReader.GetFloat(i);
        }

        public Guid GetGuid(int i)
        {
            return FReader.GetGuid(i);
        }

        public short GetInt16(int i)
        {
            return FReader.GetInt16(i);
        }

        public int GetInt32(int i)
        {
            return FReader.GetInt32(i);
        }

        public long GetInt64(int i)
        {
            return FReader.GetInt64(i);
        }

        public string GetName(int i)
        {
            return FReader.GetName(i);
        }

        public int GetOrdinal(string name)
        {
            return FReader.GetOrdinal(name);
        }

        public string GetString(int i)
        {
            // Decodes with the same DBField routine that RCDBCommand uses for CommandText.
            return DBField.GetDBEncodedString(FReader.GetString(i));
        }

        public object GetValue(int i)
        {
            return DBField.GetDBEncodedObject(FReader.GetValue(i));
        }

        /// <summary>
        /// Fills the array through the inner reader, then replaces an element with its decoded
        /// string only when CheckEncodingForString accepts it and the column's field type is
        /// string. The returned count is the inner reader's, unchanged.
        /// </summary>
        public int GetValues(object[] values)
        {
            int lSize = FReader.GetValues(values);
            for (int i = 0; i < values.Length; i++)
                if (DBField.CheckEncodingForString(values[i]))
                    if (GetFieldType(i) == typeof(string))
                        values[i] = DBField.GetDBEncodedString(values[i]);
            return lSize;
        }

        public bool IsDBNull(int i)
        {
            return FReader.IsDBNull(i);
        }

        /// <summary>
        /// Both indexers return the inner value without decoding.
        /// </summary>
        public object this[string name]
        {
            get { return ((IDataRecord)FReader)[name]; }
        }

        public object this[int i]
        {
            get { return ((IDataRecord)FReader)[i]; }
        }
    }
}
