/*
 * Wraps a single stored character as the CariMuh enum by deriving from DBEnum. The class supplies
 * the four characters the column may hold and conversions in both directions. Input arrives either
 * as a raw char or as a CariMuh, and each constructor passes it straight to the matching base
 * constructor.
 */
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Cash
{
    public class DBCariMuh : DBEnum<CariMuh, char>
    {
        /// <summary>
        /// BANK here is the same letter as BANK in DBCashReceiptType, but the two character sets
        /// are separate and never compared in these classes.
        /// </summary>
        private const char CARI = 'C';
        private const char MUH = 'M';
        private const char BANK = 'B';
        private const char NONE = 'X';

        public DBCariMuh()
        { }

        public DBCariMuh(char value)
            : base(value)
        { }

        public DBCariMuh(CariMuh value)
            : base(value)
        { }

        public static implicit operator DBCariMuh(char value)
        {
            return new DBCariMuh(value);
        }
        public static implicit operator DBCariMuh(CariMuh value)
        {
            return new DBCariMuh(value);
        }
        /// <summary>
        /// Member access on a null argument throws NullReferenceException, since nothing here
        /// checks for null before reading EnumValue.
        /// </summary>
        public static explicit operator CariMuh(DBCariMuh value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Yields the four accepted characters one at a time in declaration order, handing the base
        /// class the full set through this override.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return CARI;
            yield return MUH;
            yield return BANK;
            yield return NONE;
        }
    }
}
