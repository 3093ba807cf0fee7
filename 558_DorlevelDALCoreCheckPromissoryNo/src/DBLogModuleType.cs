/*
 * Wraps LogModuleType as a byte-backed DBEnum so the TURU log column can be handled as that enum.
 * Bytes and enum values convert to it implicitly, and an explicit cast returns EnumValue.
 */
using System;
using System.Collections.Generic;

using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    public class DBLogModuleType : DBEnum<LogModuleType, byte>
    {
        public DBLogModuleType()
        {
        }

        public DBLogModuleType(byte value)
            : base(value)
        {
        }

        public DBLogModuleType(LogModuleType value)
            : base(value)
        {
        }

        #region Operations
        public static implicit operator DBLogModuleType(byte value)
        {
            return new DBLogModuleType(value);
        }

        public static implicit operator DBLogModuleType(LogModuleType value)
        {
            // Casting to byte first hands the value to the byte operator above, so both paths end
            // in one constructor.
            return (DBLogModuleType)(byte)value;
        }

        public static explicit operator LogModuleType(DBLogModuleType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Yields the byte codes 1 through 4 as this type's enum values.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return 1;
            yield return 2;
            yield return 3;
            yield return 4;
        }

        #endregion
    }
}
