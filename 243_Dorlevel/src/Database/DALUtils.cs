using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.Core.Serialization;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Diagnostics;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;

namespace Dorlevel.Database
{
  public static class DALUtils
  {
    public const char EXTENDED_FIELD_SEPERATOR = '.';

    /// <summary>
    /// Returns true if the given object is null value or null string.
    /// </summary>    
    public static bool IsNull(Object value)
    {
      // Only DBNull and the empty string count. A null reference gives false.
      return DBNull.Value == value || (value is string && (value as string).Equals(String.Empty));
    }

    /// <summary>
    /// Returns true if the given type is DBNull-able, else returns false.
    /// </summary>
    public static bool IsNullable(Type nullableType)
    {
      // True only for Nullable<T>. Reference types give false.
      return (Nullable.GetUnderlyingType(nullableType) != null);
    }

    /// <summary>
    /// Returns true if the given data column is Unicode encoded character sequence string.
    /// </summary>
    public static bool IsUnicodeDataColumn(this DataColumn dc)
    {
      return (dc.DataType == typeof(String) && RCCoreLib.Assigned(dc.ExtendedProperties[NECODALStrPropertyAttribute.IS_UNICODE_KEY]));
    }    

    /// <summary>
    /// Runtime modification of Fill method of adapters is used to determine an input value encoding generation.
    /// </summary>    
    public static void RCFill(DbDataAdapter dba, DataTable dt)
    {      
      // The trace is ended in finally so it closes even when Fill throws.
      Guid TraceId = RCTrace.TraceBeginCommandText(dba.SelectCommand);
      try
      {
        dba.Fill(dt);
      }
      finally
      {
        RCTrace.TraceEndCommandText(dba.SelectCommand, TraceId);
      }

      // Re-encoding runs only when the database uses encoding, the command is not an IRCDBCommand
      // and rows were returned.
      if (RCGlobals.Current.CurrentDB.UseEncoding&&!(dba.SelectCommand is IRCDBCommand) && dt.Rows.Count > 0) // IRCCommands apply encoding functions internally
      {
        List<int> fieldIndexes = new List<int>();
        foreach (DataColumn fDC in dt.Columns)
        {         
          // Computed (Expression) columns cannot be assigned, and Unicode columns are left as
          // read, so both are skipped.
          if ((fDC.DataType.Equals(typeof(String)))&& RCCoreLib.NotAssigned(fDC.Expression) && !fDC.IsUnicodeDataColumn())
          {
            fieldIndexes.Add(fDC.Ordinal);
          }          
        }

        if (fieldIndexes.Count == 0)
          return;

        foreach (DataRow fDR in dt.Rows)
          foreach(int columnIndex in fieldIndexes)
            if (Database.Field.DBField.CheckEncodingForString(fDR[columnIndex]))
            {
              if (!dt.Columns[columnIndex].ReadOnly)
              {
                fDR[columnIndex] = Database.Field.DBField.GetDBEncodedString(fDR[columnIndex]);
              }
              else
              {
                // Read-only columns are unlocked just for the write. finally restores the flag
                // even if encoding throws.
                dt.Columns[columnIndex].ReadOnly = false;
                try
                {
                  fDR[columnIndex] = Database.Field.DBField.GetDBEncodedString(fDR[columnIndex]);
                }
                finally
                {
                  dt.Columns[columnIndex].ReadOnly = true;
                }
              }
            }
      }
      // Marks the re-encoded values as unchanged, so they are not seen as pending edits.
      dt.AcceptChanges();      
    }

    /// <summary>
    /// Creates an invertedt dataset that maintains a faster accessing to the denormalized data table.      
    /// </summary>
    public static DataTable GetInvertedDataTable(DataTable sourceDataTable)
    {
      // Null tables and tables with fewer than two rows are returned as the same instance, not a
      // copy.
      if (sourceDataTable != null && sourceDataTable.Rows.Count > 1)
      {
        // Clone copies the schema without rows. Rows are then added last to first.
        DataTable lDT = sourceDataTable.Clone();
        lDT.Rows.Clear();

        for (int lRowIndex = sourceDataTable.Rows.Count - 1; lRowIndex >= 0; lRowIndex--)
        {
          lDT.Rows.Add(sourceDataTable.Rows[lRowIndex].ItemArray);
        }
        return lDT;
      }
      return sourceDataTable;
    }
        
    /// <summary>
    /// Creates a new data table with the given name.
    /// </summary>    
    public static DataTable NewWCFCompatibleDataTable(String tableName)
    {
      return new DataTable(tableName);
    }


    public static RCDataState GetDataState(DataTable dt)
    {
      try
      {
        // A missing property (null.ToString) or an unknown name both end up as rcdsError.
        return (RCDataState)Enum.Parse(typeof(RCDataState), dt.ExtendedProperties["__$RCDATASTATE__"].ToString());
      }
      catch (System.Exception)
      {
        return RCDataState.rcdsError;
      }
    }

    public static String ModifyColName(String colName)
    { 
      // The invariant culture keeps the result culture-independent. For example, " order_id "
      // becomes "ORDER_ID".
      return colName.Trim().ToUpper(CultureInfo.InvariantCulture); 
    }

    /// <summary>
    /// Serializes given PK object array.
    /// </summary>
    public static String SerializePKValuesAsString(IEnumerable pkValues)
    {
      // Keys are 0-based positions, so the original order can be rebuilt.
      Hashtable lList = new Hashtable();      
      int lCount = 0;
      foreach (Object lValue in pkValues)
      {
        lList[lCount] = lValue;
        lCount++;
      }
      return RCSerialization.SerializeHashTable(lList);
    }

    /// <summary>
    /// Deserializes PK values array from given dta
    /// </summary>
    public static Object[] DeSerializePKValuesAsArray(Object controlObject, String serializedPKValue)
    {
      // An empty result raises, so at least one value is always returned.
      Hashtable lDes = RCSerialization.DeSerializeHashTable(controlObject, serializedPKValue);
      RCCoreLib.RaiseErrByCondition(lDes.Count.Equals(0), controlObject, typeof(RCExceptionNoType), "There is no primary key information in serialized data");
            
      Object[] lValues = new Object[lDes.Count];
      int lCount = 0;
      // Reads keys 0 to Count-1 in order. This depends on the integer keys written by
      // SerializePKValuesAsString.
      while (lCount < lDes.Count)
      {
        lValues[lCount] = lDes[lCount];
        lCount++;
      }
      return lValues;
    }
  }
}
