/*
 * Converts between the AccountKind enum and the one-character code stored in the database, on top
 * of the DBEnum base. The class gives the base its default member (None) and its list of codes. It
 * adds implicit conversions from char and from AccountKind, and an explicit conversion back to
 * AccountKind.
 */
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Accounting
{
    public class DBAccountKind : DBEnum<AccountKind,char>
    {
        private static readonly char[] DBValues = { '\0', 'A', 'G', 'M' };

        public DBAccountKind() { }
        public DBAccountKind(char value) : base(value) { }
        public DBAccountKind(AccountKind value) : base(value) { }

        public static implicit operator DBAccountKind(char value)
        {
            return new DBAccountKind(value);
        }

        public static implicit operator DBAccountKind(AccountKind value)
        {
            return new DBAccountKind(value);
        }

        /// <summary>
        /// Reads EnumValue, so casting a null DBAccountKind throws NullReferenceException.
        /// </summary>
        public static explicit operator AccountKind(DBAccountKind value)
        {
            return value.EnumValue;
        }

        protected override AccountKind GetDefaultEnumValue()
        {
            return AccountKind.None;
        }

        protected override IEnumerable<char> GetEnumValues()
        {
            // Paired by position with None, Ledger, Group, Subsidiary: the members are bit values, not indexes.
            return DBValues;
        }
    }
}
