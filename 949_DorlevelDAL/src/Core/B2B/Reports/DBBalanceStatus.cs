/*
 * Stores a BalanceStatus as one byte for the database. A value comes in either as a raw byte or
 * through the enum conversion, which picks a byte constant and then relies on the byte conversion
 * to build the object. The explicit operator returns the enum through the base class's EnumValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.B2B.Reports
{
    /// <summary>
    /// Stores BalanceStatus as database byte value 
    /// </summary>
    [Serializable]
    public class DBBalanceStatus : DBEnum<BalanceStatus, byte>
    {
        #region Constants

        private const byte ALL_BYTE = 0;
        private const byte EXIST_BYTE = 1;
        private const byte NOTEXIST_BYTE = 2;

        #endregion

        #region Constructors

        public DBBalanceStatus() { }

        public DBBalanceStatus(byte value) : base(value) { }

        public DBBalanceStatus(BalanceStatus value) : base(value) { }

        #endregion

        #region Conversion Operators

        /// <summary>
        /// Converts byte to DBBalanceStatus
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static implicit operator DBBalanceStatus(byte value)
        {
            return new DBBalanceStatus(value);
        }

        /// <summary>
        /// Converts from BalanceStatus to DBBalanceStatus
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static implicit operator DBBalanceStatus(BalanceStatus value)
        {
            // Anything that is neither Exist nor NotExist, including a number outside the enum,
            // falls to ALL_BYTE. So Exist gives 1, NotExist gives 2 and every other case gives 0.
            switch (value)
            {
                case BalanceStatus.Exist: return EXIST_BYTE;
                case BalanceStatus.NotExist: return NOTEXIST_BYTE;
                default: return ALL_BYTE;
            }            
        }
            
        /// <summary>
        /// Converts from DBBalanceStatus to BalanceStatus
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static explicit operator BalanceStatus(DBBalanceStatus value)
        {
            return value.EnumValue;            
        }

        #endregion

        #region Overriden Members

        
        /// <summary>
        /// These are the byte codes the base class accepts, in the order 0, 1, 2.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return ALL_BYTE;
            yield return EXIST_BYTE;
            yield return NOTEXIST_BYTE;
        }

        #endregion
    }
}
