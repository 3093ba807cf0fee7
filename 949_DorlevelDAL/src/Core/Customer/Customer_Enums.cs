/*
 * Declares two serializable wrappers that map customer enums to single-character codes stored in
 * the database. Each forwards its constructors to DBEnum and lists its codes in GetEnumValues.
 * DBAccountingType has two codes, 'Y' and 'K'. DBCustomerType takes its seven codes from its
 * DBValues array.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Customer
{
    #region DBAccountingType
    [Serializable]
    public class DBAccountingType : DBEnum<AccountingType, Char>
    {
        public DBAccountingType() { }

        public DBAccountingType(Char value) : base(value) { }

        public DBAccountingType(AccountingType value) : base(value) { }

        public static implicit operator DBAccountingType(Char value)
        {
            return new DBAccountingType(value);
        }

        public static implicit operator DBAccountingType(AccountingType value)
        {
            // The base class pairs the enum's values with the codes in GetEnumValues.
            return new DBAccountingType(value);
        }

        public static explicit operator AccountingType(DBAccountingType value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<Char> GetEnumValues()
        {
            yield return 'Y';
            yield return 'K';
        }
    }
    #endregion

    #region DBCustomerType
    [Serializable]
    public class DBCustomerType : DBEnum<CustomerType, Char>
    {
        public DBCustomerType() { }

        public DBCustomerType(Char value) : base(value) { }

        public DBCustomerType(CustomerType value) : base(value) { }

        public static implicit operator DBCustomerType(Char value)
        {
            return new DBCustomerType(value);
        }

        /// <summary>
        /// Indexes DBValues by the enum's integer value, then the char conversion above builds the
        /// wrapper. A value of 2 gives 'S'; a value outside 0 to 6 throws IndexOutOfRangeException.
        /// </summary>
        public static implicit operator DBCustomerType(CustomerType value)
        {
            return DBValues[(int) value];
        }

        public static explicit operator CustomerType(DBCustomerType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Yields the array in index order, so position i in this list is DBValues[i], the same
        /// code the enum conversion above picks for value i.
        /// </summary>
        protected override IEnumerable<Char> GetEnumValues()
        {
            yield return DBValues[0];
            yield return DBValues[1];
            yield return DBValues[2];
            yield return DBValues[3];
            yield return DBValues[4];
            yield return DBValues[5];
            yield return DBValues[6];
        }
        /// <summary>
        /// Code 0 is a space character, not an empty value. Because the array is static readonly,
        /// static initialization fills it before any instance can call GetEnumValues.
        /// </summary>
        private static readonly Char[] DBValues = new[]
            {
                ' ', //0
                'A', //1
                'S', //2
                'K', //3
                'T', //4
                'M', // 5
                'D', // 6
            };
    }
    #endregion
}
