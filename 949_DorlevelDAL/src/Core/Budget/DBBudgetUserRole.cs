using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// Maps BudgetUserRole to the byte held in the ROL_ID column. The accepted stored bytes are 0
    /// through 6, and the default enum value is None.
    /// </summary>
    public class DBBudgetUserRole : DBEnum<BudgetUserRole, byte>
    {
        public DBBudgetUserRole()
        { }

        public DBBudgetUserRole(byte value) : base(value)
        { }

        public DBBudgetUserRole(BudgetUserRole value) : base(value)
        { }

        public static implicit operator DBBudgetUserRole(byte value)
        {
            return new DBBudgetUserRole(value);
        }

        /// <summary>
        /// This reads EnumValue directly, so casting a null DBBudgetUserRole throws a
        /// NullReferenceException.
        /// </summary>
        public static explicit operator BudgetUserRole(DBBudgetUserRole value)
        {
            return value.EnumValue;
        }

        protected override BudgetUserRole GetDefaultEnumValue()
        {
            return BudgetUserRole.None;
        }

        /// <summary>
        /// These are the only stored values the role type lists. Adding a role means adding its
        /// byte here as well as to the enum.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return 0;
            yield return 1;
            yield return 2;
            yield return 3;
            yield return 4;
            yield return 5;
            yield return 6;
        }
    }
}
