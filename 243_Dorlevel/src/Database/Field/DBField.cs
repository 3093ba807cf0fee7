using System;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Packages.Globals;

namespace Dorlevel.Database.Field
{
    /// <summary>
    /// DBFields, field objects taken from database should be converted to DBField using this class
    /// </summary>
	[RCDesc(0, "Database field value management")]
    public sealed class DBField
    {
        /// <summary>
        /// Field value
        /// </summary>
		internal object FValue; // this is an object, field of database is an adotype of field

		/// <summary>
		/// True only when the value is non-null and the current database has UseEncoding set.
		/// RCGlobals.CheckGlobals is tested before RCGlobals.Current is read, so keep this order.
		/// </summary>
		public static bool CheckEncodingForString(object obj)
		{
			return !IsDBNullValue(obj)
				&& RCCoreLib.Assigned(obj)
				&& (RCGlobals.CheckGlobals)
				&& (RCGlobals.Current.CurrentDB.UseEncoding);
		}

		public static string GetDBEncodedString(object obj)
		{
			// Re-reads the string's bytes in the database encoding as Encoding.Default text. With
			// encoding off the string is returned unchanged. A non-string argument throws
			// InvalidCastException.
			if (CheckEncodingForString(obj))
				return Encoding.Default.GetString(RCGlobals.Current.CurrentDB.DBEncoding.GetBytes((string)obj));
			else
				return (string)obj;
		}

		public static object GetDBEncodedObject(object o)
		{
			// Only strings are re-encoded; every other value passes through as is.
			if (o is string)
				return GetDBEncodedString(o);
			else
				return o;
		}

        /// <summary>
        /// Fastly checks if a database field is null or not
        /// </summary>
        /// <param name="o">Probable DBField object</param>
        /// <returns>True if param is null or param is a DBField instance and DBfield is "DBNull"</returns>
		public static bool IsDBNullValue(object o)
		{
			return DALUtils.IsNull(o);
		}
        
        /// <summary>
        /// Creates a new DBField instance with param ObjValue
        /// </summary>
        /// <param name="ObjValue">Database field object</param>
        public DBField(object ObjValue)
        {
            // The value is stored as given; conversion happens in each As* getter.
            FValue = ObjValue;
        }

        /// <summary>
        /// Field is null
        /// </summary>
        public bool IsNull
        {
            get
            {
				return IsDBNullValue(FValue);
            }
        }
        
        /// <summary>
        /// Field value as object (for internal use only)
        /// </summary>
        public object AsObject
        {
            get
            {
                return FValue;
            }
        }

        /// <summary>
        /// Field value as string
        /// </summary>
        public string AsString
        {
            get
            {
                return AsDBString;
            }
        }

        /// <summary>
        /// Field value as boolean
        /// </summary>
        public bool AsBit
        {
            get
            {
                // Null reads as false. Other values go through Convert, so 1 gives true and the
                // string "True" parses, while an unconvertible value throws.
                return Convert.ToBoolean(IsNull ? false : FValue);
            }
        }
        
        /// <summary>
        /// Field value as byte array
        /// </summary>
        public byte[] AsBytes
        {
            get
            {
                // A non-null value must already be a byte[]; anything else throws
                // InvalidCastException. Null returns null, not an empty array.
                if (!IsNull)
                    return (byte[])FValue;
                else
                    return null;
            }
        }

        public byte[] AsImage
        {
            get
            {
                return AsBytes;
            }
        }

		/// <summary>
        /// Field value as byte
        /// </summary>
        public byte AsByte
        {
            get
            {
                return Convert.ToByte(IsNull ? (byte)0 : FValue);
            }
        }
        /// <summary>
        /// Database field as string
        /// </summary>
        public string AsDBString
        {
            get
            {
                // Null reads as an empty string, never null.
                return Convert.ToString(IsNull ? String.Empty : FValue);
            }
        }
        /// <summary>
        /// Field value as integer
        /// </summary>
        public int AsInteger
        {
            get
            {
                // Null reads as 0. Values outside the Int32 range make Convert throw
                // OverflowException, and a double is rounded, e.g. 2.5 gives 2.
                return Convert.ToInt32(IsNull ? 0 : FValue);
            }
        }
        /// <summary>
        /// Field value as integer
        /// </summary>
        public int AsInt32
        {
            get
            {
                return AsInteger;
            }
        }
        /// <summary>
        /// Field value as char
        /// </summary>
        public char AsChar
        {
            get
            {
                return Convert.ToChar(IsNull ? '\0' : FValue);
            }
        }

        /// <summary>
        /// Field value as int16
        /// </summary>
        public short AsInt16
        {
            get
            {
                return Convert.ToInt16(IsNull ? (short)0 : FValue);
            }
        }
        /// <summary>
        /// Field value as int64
        /// </summary>
        public long AsInt64
        {
            get
            {
                return Convert.ToInt64(IsNull ? 0 : FValue);
            }
        }
        /// <summary>
        /// Field value as SByte
        /// </summary>
        public sbyte AsSByte
        {
            get
            {
                return Convert.ToSByte(IsNull ? 0 : FValue);
            }
        }
        /// <summary>
        /// Field value as multi-purpose boolean value (When the database field value is "E" AsCharBool returns true else returns false)
        /// </summary>
        public bool AsCharBool
        {
            get
            {
                // Null reads as "" and so gives false. "e" and "E" both give true; any other text
                // gives false.
                return AsString.ToUpper().Equals("E");
            }
        }
        /// <summary>
        /// Field value as multi-purpose boolean value (When the database field value is 1 AsIntBool returns true else returns false)
        /// </summary>
        public bool AsIntBool
        {
            get
            {
                // Only exactly 1 is true; 0, null and 2 all give false.
                return AsInteger.Equals(1);
            }
        }
        /// <summary>
        /// Field value as DateTime
        /// </summary>
        public DateTime AsDateTime
        {
            get
            {
                // Null reads as DateTime.MinValue, so for a null field AsDate yields MinValue.Date
                // and AsTime yields TimeSpan.Zero.
                return Convert.ToDateTime(IsNull ? DateTime.MinValue : FValue);
            }
        }
        /// <summary>
        /// Field value as double
        /// </summary>
        public double AsDouble
        {
            get
            {
                return Convert.ToDouble(IsNull ? 0 : FValue);
            }
        }
        /// <summary>
        /// Field value as UInt16
        /// </summary>
        public ushort AsUShort
        {
            get
            {
                return Convert.ToUInt16(IsNull ? (ushort)0 : FValue);
            }
        }
        /// <summary>
        /// Field value as Date
        /// </summary>
        public DateTime AsDate
        {
            get
            {
                // Drops the time part, e.g. 14:30 on a given day becomes midnight of that day.
                return AsDateTime.Date;
            }
        }
        /// <summary>
        /// Field value as Time (only time part)
        /// </summary>
        public TimeSpan AsTime
        {
            get
            {
                return AsDateTime.TimeOfDay;
            }
        }
    }
}
