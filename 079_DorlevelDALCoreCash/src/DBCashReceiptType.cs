/*
 * Maps the single-character receipt type column to the CashReceiptType enum through the DBEnum
 * base. It works the same way as DBCariMuh: constructors take a char or an enum value, implicit
 * operators build a new wrapper from either, and an explicit operator reads the enum back. The
 * accepted characters are the eight constants that GetEnumValues yields.
 */
using System.Collections;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Cash
{
    public class DBCashReceiptType : DBEnum<CashReceiptType, char>
    {
        private const char CURACC = 'C';
        private const char INVOICE = 'F';
        private const char MISC = 'M';
        private const char PROMNOTE = 'S';
        private const char CHECKNOTE = 'E';
        private const char LOAN = 'K';
        private const char BANK = 'B';
        private const char TRANSFER = 'T';

        public DBCashReceiptType()
        { }

        public DBCashReceiptType(char value)
            : base(value)
        { }

        public DBCashReceiptType(CashReceiptType value)
            : base(value)
        { }

        /// <summary>
        /// Each implicit conversion builds a new wrapper, so assigning a char creates a fresh
        /// instance every time.
        /// </summary>
        public static implicit operator DBCashReceiptType(char value)
        {
            return new DBCashReceiptType(value);
        }
        public static implicit operator DBCashReceiptType(CashReceiptType value)
        {
            return new DBCashReceiptType(value);
        }
        /// <summary>
        /// Throws NullReferenceException on a null argument, because EnumValue is read without a
        /// check.
        /// </summary>
        public static explicit operator CashReceiptType(DBCashReceiptType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Yields eight characters in declaration order, and these are the only values this class
        /// supplies to the base.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return CURACC;
            yield return INVOICE;
            yield return MISC;
            yield return PROMNOTE;
            yield return CHECKNOTE;
            yield return LOAN;
            yield return BANK;
            yield return TRANSFER;
        }
    }
}
