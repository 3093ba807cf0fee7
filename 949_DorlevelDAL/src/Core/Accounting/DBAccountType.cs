/*
 * Follows the DBAccountKind pattern for AccountType: six char codes, a default of None, an
 * implicit conversion from char and an explicit one to AccountType. There is no implicit
 * conversion from AccountType, so callers holding the enum must use the AccountType constructor.
 */
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Accounting
{
    public class DBAccountType : DBEnum<AccountType, char>
    {

        const char NONE = '\0';
        const char ASSET = 'A';
        const char LIABILITY = 'P';
        const char INCOME = 'G';
        const char EXPENSE = 'I';
        const char VERSE = 'N';

        public DBAccountType() { }
        public DBAccountType(char value) : base(value) { }
        public DBAccountType(AccountType value) : base(value) { }

        public static implicit operator DBAccountType(char value)
        {
            return new DBAccountType(value);
        }

        public static explicit operator AccountType(DBAccountType value)
        {
            return value.EnumValue;
        }

        protected override AccountType GetDefaultEnumValue()
        {
            return AccountType.None;
        }

        /// <summary>
        /// The codes are yielded in this fixed order; the constants only name them, so this
        /// sequence is what the base receives.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return NONE;
            yield return ASSET;
            yield return LIABILITY;
            yield return INCOME;
            yield return EXPENSE;
            yield return VERSE;
        }
    }
}
