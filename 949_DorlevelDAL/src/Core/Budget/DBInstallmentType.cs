/*
 * Pairs InstallmentType with its byte form for DBEnum. The constants fix the stored byte for each
 * of the six cases, from 0 for NONE up to 5 for QUARTER, and GetEnumValues yields them in that
 * order. GetDefaultEnumValue hands None to the base class. A byte converts in implicitly, while
 * the enum comes out only through an explicit cast.
 */
using System.Collections.Generic;

namespace Dorlevel.DAL.Core.Budget
{
    public class DBInstallmentType : Dorlevel.DAL.Common.DBEnum<InstallmentType, byte>
    {
        #region Constant Table Values

        private const byte NONE = 0;
        private const byte CASH = 1;
        private const byte DAY = 2;
        private const byte WEEK = 3;
        private const byte MONTH = 4;
        private const byte QUARTER = 5;

        #endregion

        #region Constructors

        public DBInstallmentType()
        {
        }
        public DBInstallmentType(byte value) : base(value)
        {
        }
        public DBInstallmentType(InstallmentType value) : base(value)
        {
        }

        #endregion

        #region Conversions

        /// <summary>
        /// Each conversion builds a new instance. For example, assigning the byte 4 constructs a
        /// DBInstallmentType from the value of the MONTH constant.
        /// </summary>
        public static implicit operator DBInstallmentType(byte value)
        {
            return new DBInstallmentType(value);
        }
        /// <summary>
        /// Reads EnumValue from the argument, so a null argument throws NullReferenceException.
        /// </summary>
        public static explicit operator InstallmentType(DBInstallmentType value)
        {
            return value.EnumValue;
        }

        #endregion

        #region Iteration

        protected override InstallmentType GetDefaultEnumValue()
        {
            return InstallmentType.None;
        }

        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return NONE;
            yield return CASH;
            yield return DAY;
            yield return WEEK;
            yield return MONTH;
            yield return QUARTER;
        }

        #endregion
    }
}
