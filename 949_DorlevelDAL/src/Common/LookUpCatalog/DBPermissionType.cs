/*
 * Wraps an EnetUserType as a single stored byte, with conversions in both directions. The three
 * byte codes declared here are what GetEnumValues offers to the base DBEnum.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.B2B;

namespace Dorlevel.DAL.Common.LookUpCatalog
{
    /// <summary>
    /// Stores PermissionType enum value database byte value of enum
    /// </summary>
    [Serializable]
    public class DBPermissionType : DBEnum<EnetUserType, byte>
    {
        #region Constants

        const byte CURR_CUSTOMER_BYTE = 0;
        const byte USER_BYTE = 1;
        const byte NONE_BYTE = 2;

        #endregion

        #region Constructors

        public DBPermissionType() { }

        public DBPermissionType(byte value) : base(value) { }

        public DBPermissionType(EnetUserType value) : base(value) { }

        #endregion

        #region Conversion Operators

        public static implicit operator DBPermissionType(byte value)
        {
            return new DBPermissionType(value);
        }

        /// <summary>
        /// Returning a byte constant from this operator calls the byte conversion above. For
        /// example, EnetUserType.User becomes 1 and then new DBPermissionType(1). Any value other
        /// than Customer or User, whether named in the enum or not, becomes 2.
        /// </summary>
        public static implicit operator DBPermissionType(EnetUserType value)
        {
            switch (value)
            {
                case EnetUserType.Customer: return CURR_CUSTOMER_BYTE;
                case EnetUserType.User: return USER_BYTE;
                default: return NONE_BYTE;
            }
        }

        public static explicit operator EnetUserType(DBPermissionType value)
        {
            return value.EnumValue;
        }

        #endregion

        #region Overriden Members

        /// <summary>
        /// Yields the three codes in the order 0, 1, 2.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return CURR_CUSTOMER_BYTE;
            yield return USER_BYTE;
            yield return NONE_BYTE;
        }

        #endregion
    }
}
