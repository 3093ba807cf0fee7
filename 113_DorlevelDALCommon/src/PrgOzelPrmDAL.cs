/*
 * Exposes one record as typed properties, each reading and writing a numbered field slot through
 * accessors inherited from NECODALRoot, so the index, not the property name, decides which stored
 * field is touched. Each getter calls the reader that matches the property type (byte, string,
 * integer, double or date), and each setter passes the value to SetFieldValue with the same index.
 * The class keeps no fields of its own. All state sits behind those slot numbers: 0 to 4, 9 to 18
 * and 1000 to 1003.
 */
using System;
using Dorlevel.Database.DAL;
namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// The attribute covers only this class, and the field values are held by the base type.
    /// </summary>
    [Serializable]
	  public class PrgOzelPrmDAL : NECODALRoot 
    {
        #region Properties
        /// <summary>
        /// Slot 0 is read back through the byte reader, so the property can only carry values from
        /// 0 to 255.
        /// </summary>
        public byte PackageNumber
        {
          get
          {
            return GetFieldByteValue(0);
          }
          set
          {
            SetFieldValue(0, value);
          }
        }
        public string Section
        {
          get
          {
            return GetFieldStringValue(1);
          }
          set
          {
            SetFieldValue(1, value);
          }
        }
        public string GroupCode
        {
          get
          {
            return GetFieldStringValue(2);
          }
          set
          {
            SetFieldValue(2, value);
          }
        }
        public string Key
        {
          get
          {
            return GetFieldStringValue(3);
          }
          set
          {
            SetFieldValue(3, value);
          }
        }
        public string Value
        {
          get
          {
            return GetFieldStringValue(4);
          }
          set
          {
            SetFieldValue(4, value);
          }
        }      
    /// <summary>
    /// Indices jump from 4 to 9 here, and slots 5 through 8 have no property in this class.
    /// </summary>
    public string Reserved1
        {
          get
          {
            return GetFieldStringValue(9);
          }
          set
          {
            SetFieldValue(9, value);
          }
        }
        public string Reserved2
        {
          get
          {
            return GetFieldStringValue(10);
          }
          set
          {
            SetFieldValue(10, value);
          }
        }
        /// <summary>
        /// The reserved slots change type in pairs: 11 and 12 are integers, 13 and 14 doubles, 15
        /// and 16 dates, then 17 and 18 return to strings.
        /// </summary>
        public int Reserved3
        {
          get
          {
            return GetFieldIntegerValue(11);
          }
          set
          {
            SetFieldValue(11, value);
          }
        }
        public int Reserved4
        {
          get
          {
            return GetFieldIntegerValue(12);
          }
          set
          {
            SetFieldValue(12, value);
          }
        }
        public double Reserved5
        {
          get
          {
            return GetFieldDoubleValue(13);
          }
          set
          {
            SetFieldValue(13, value);
          }
        }
        public double Reserved6
        {
          get
          {
            return GetFieldDoubleValue(14);
          }
          set
          {
            SetFieldValue(14, value);
          }
        }
        public DateTime Reserved7
        {
          get
          {
            return GetFieldDateValue(15);
          }
          set
          {
            SetFieldValue(15, value);
          }
        }
         public DateTime Reserved8
        {
          get
          {
            return GetFieldDateValue(16);
          }
          set
          {
            SetFieldValue(16, value);
          }
        }
        public string Reserved9
        {
          get
          {
            return GetFieldStringValue(17);
          }
          set
          {
            SetFieldValue(17, value);
          }
        }
        public string Reserved10
        {
          get
          {
            return GetFieldStringValue(18);
          }
          set
          {
            SetFieldValue(18, value);
          }
        }         

        /// <summary>
        /// Audit slots start at 1000, and InsertDateTime uses 1001 while InsertOwner uses 1000, so
        /// declaration order does not follow index order. Swapping these numbers would make each
        /// property read the other's slot.
        /// </summary>
        public DateTime InsertDateTime
        {
          get
          {
            return GetFieldDateValue(1001);
          }
          set
          {
            SetFieldValue(1001, value);
          }
        }
        public string InsertOwner
        {
          get
          {
            return GetFieldStringValue(1000);
          }
          set
          {
            SetFieldValue(1000, value);
          }
        }
        /// <summary>
        /// The update pair mirrors the insert pair: the date is at 1003 and the owner at 1002.
        /// </summary>
        public DateTime UpdateDateTime
        {
          get
          {
            return GetFieldDateValue(1003);
          }
          set
          {
            SetFieldValue(1003, value);
          }
        }
        public string UpdateOwner
        {
          get
          {
            return GetFieldStringValue(1002);
          }
          set
          {
            SetFieldValue(1002, value);
          }
        }
        #endregion Properties
    }
}
