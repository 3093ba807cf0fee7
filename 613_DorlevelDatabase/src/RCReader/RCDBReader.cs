/*
 * Wraps a provider data reader and decodes non-Unicode string values through DBField, leaving
 * Unicode columns as the provider returns them. At construction it compares each column's provider
 * type name with the Unicode type names for the reader's database type and records the indexes
 * that match. GetString, GetValue and GetValues consult that record. The indexers, and GetDBField
 * and GetDBFieldByColName built on them, return raw values. The other members pass straight
 * through to the wrapped reader.
 */
namespace Dorlevel.Database.RCReader;


using System;
using System.Collections;
using System.Data;
using Dorlevel.Database.Field;
using Dorlevel.Core;


public class RCDBReader : IRCDBReader
{

    #region Creation and Destruction

    internal IDataReader FReader;

    internal DataBaseType FDBType;



    /// <summary>
    /// Created only when at least one Unicode column is found; null means there are none.
    /// </summary>
    private Hashtable fUniCodeFields;
    private Hashtable UniCodeFields
    {
        get
        {
            if (RCCoreLib.NotAssigned(fUniCodeFields))
            {
                fUniCodeFields = new Hashtable();
            }
            return fUniCodeFields;
        }
    }


    private void DetectUniCodeFields()
    {
        int i;
        string[] ldbuni;

        // Casting to string calls DBSQLStatement.ToString, which here uses the reader's own
        // database type. That gives nvarchar and ntext for SQL Server, or nvarchar2 and nclob for
        // Oracle, in lower case.
        ldbuni = new string[] { ((string)new DBUniCodeString(DatabaseType)).ToLowerInvariant(), ((string)new DBUniCodeText(DatabaseType)).ToLowerInvariant() };

        // Runs only from the constructor, so the recorded indexes come from the result set current
        // at construction and are reused after NextResult.
        for (i = 0; (i <= (FReader.FieldCount - 1)); i++)
        {
            if (RCCoreLib.isInList(FReader.GetDataTypeName(i), ldbuni))
            {
                UniCodeFields[i] = true;
            }
        }
    }

    public RCDBReader(IDataReader dbreader , DataBaseType dbtype)
    {
        FDBType = dbtype;
        FReader = dbreader;
        this.DetectUniCodeFields();
    }

    #endregion


    public Boolean IsUniCode(int fieldIndex)
    {
        // Checks the field rather than the property, so no table is created just to answer false.
        if (RCCoreLib.NotAssigned(fUniCodeFields))
        {
            return false;
        }
        else
        {
            // A column missing from the table gives null, and Convert.ToBoolean(null) is false.
            // With only column 2 Unicode, index 0 returns false and index 2 returns true.
            return Convert.ToBoolean(UniCodeFields[fieldIndex]);
        }
    }



    #region GetDBField

    public DBField GetDBField(int i)
    {
        // Goes through the indexer, so the value is not decoded.
        return new DBField(this[i]);
    }

    public DBField GetDBFieldByColName(string columnName)
    {
        return new DBField(this[columnName]);
    }

    #endregion

    #region IRCDBReader Members

    public DataBaseType DatabaseType
    {
        get
        {
            return this.FDBType;
        }
    }

    #endregion

    #region IDataReader Members

    public void Close()
    {
        FReader.Close() ;
    }

    public int Depth
    {
        get 
        {
            return FReader.Depth ;
        }
    }

    public DataTable GetSchemaTable()
    {
        return FReader.GetSchemaTable() ;
    }

    public Boolean IsClosed
    {
        get 
        {
            return FReader.IsClosed ;
        }
    }

    public Boolean NextResult()
    {
        return FReader.NextResult() ;
    }

    public Boolean Read()
    {
        return FReader.Read() ;
    }

    public int RecordsAffected
    {
        get 
        {
            return FReader.RecordsAffected ;
        }
    }

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
        RCCoreLib.DisposeObject(FReader);
        GC.SuppressFinalize(this);
    }

    #endregion

    #region IDataRecord Members

    public int FieldCount
    {
        get 
        {
            return FReader.FieldCount ;
        }
    }

    public Boolean GetBoolean(int i)
    {
        return FReader.GetBoolean(i) ;
    }

    public byte GetByte(int i)
    {
        return FReader.GetByte(i) ;
    }

    public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
    {
        return FReader.GetBytes(i, fieldOffset, buffer, bufferoffset, length) ;
    }

    public char GetChar(int i)
    {
        return FReader.GetChar(i) ;
    }

    public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
    {
        return FReader.GetChars(i, fieldoffset, buffer, bufferoffset, length) ;
    }

    public IDataReader GetData(int i)
    {
        return FReader.GetData(i) ;
    }

    public string GetDataTypeName(int i)
    {
        return FReader.GetDataTypeName(i) ;
    }

    public DateTime GetDateTime(int i)
    {
        return FReader.GetDateTime(i) ;
    }

    public Decimal GetDecimal(int i)
    {
        return FReader.GetDecimal(i);
    }

    public double GetDouble(int i)
    {
        return FReader.GetDouble(i) ;
    }

    public Type GetFieldType(int i)
    {
        return FReader.GetFieldType(i) ;
    }

    public float GetFloat(int i)
    {
        return FReader.GetFloat(i) ;
    }

    public Guid GetGuid(int i)
    {
        return FReader.GetGuid(i) ;
    }

    public short GetInt16(int i)
    {
        return FReader.GetInt16(i) ;
    }

    public int GetInt32(int i)
    {
        return FReader.GetInt32(i) ;
    }

    public long GetInt64(int i)
    {
        return FReader.GetInt64(i) ;
    }

    public string GetName(int i)
    {
        return FReader.GetName(i) ;
    }

    public int GetOrdinal(string name)
    {
        return FReader.GetOrdinal(name) ;
    }

    public String GetString(int i)
    {
        // Unicode columns are returned as read; all others are decoded by
        // DBField.GetDBEncodedString.
        if (IsUniCode(i))
        {
            return FReader.GetString(i);
        }
        else
        {
            return DBField.GetDBEncodedString(FReader.GetString(i));
        }
    }

    public Object GetValue(int i)
    {
        if (IsUniCode(i))
        {
            return FReader.GetValue(i);
        }
        else
        {
            return DBField.GetDBEncodedObject(FReader.GetValue(i));
        }
    }

    public int GetValues(object[] values)
    {
        // The provider fills the array first; the loop then decodes entries in place, and the
        // provider's count is returned unchanged.
        int idx = this.FReader.GetValues(values);

        for (int i = 0; i < values.Length; i = i + 1)
        {
            // Only non-Unicode columns typed as String whose value passes
            // DBField.CheckEncodingForString are decoded.
            if ((!this.IsUniCode(i)) && (DBField.CheckEncodingForString(values[i]) && this.GetFieldType(i).Equals(typeof(System.String))))
            {
                values[i] = DBField.GetDBEncodedString(values[i]);
            }
        }

        return idx;
    }

    public Boolean IsDBNull(int i)
    {
        return FReader.IsDBNull(i) ;
    }

    public object this[string name]
    {
        get
        {
            // Returns the provider's value without decoding.
            return FReader[name] ;
        }
    }

    public object this[int i]
    {
        get
        {
            return FReader[i];
        }
    }
	#endregion

	#region DBUni
	private sealed class DBUniCodeString : ReaderDBSQLStatetment
    {
        public DBUniCodeString(DataBaseType dbType)
            : base(dbType)
        {
        }

        protected override string GetMSSQL()
        {
            return "nvarchar";
        }

        protected override string GetOraSQL()
        {
            return "nvarchar2";
        }
    }

    private sealed class DBUniCodeText : ReaderDBSQLStatetment
    {
        public DBUniCodeText(DataBaseType dbType)
            : base(dbType)
        {
        }

        protected override string GetMSSQL()
        {
            return "ntext";
        }

        protected override string GetOraSQL()
        {
            return "nclob";
        }
    }

    #region readerdbs

    /// <summary>
    /// Fixes the database type at construction and returns it from GetContextDBType, so the names
    /// follow the reader rather than the current globals.
    /// </summary>
    private abstract class ReaderDBSQLStatetment : DBSQLStatement
    {
        private DataBaseType fDBType;

        protected override DataBaseType GetContextDBType()
        {
            return fDBType;
        }

        public ReaderDBSQLStatetment(DataBaseType dbType)
        {
            fDBType = dbType;
        }
    }
	#endregion
	#endregion
}
