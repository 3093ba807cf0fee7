/*
 * Maps the UserMenuDisplayModes enum to the stored integers 0 for expanded and 1 for collapsed, on
 * top of the DBEnum base. Conversion from the enum is implicit, and conversion back to the enum is
 * explicit.
 */
using System.Collections.Generic;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common
{
    public class DBUserMenuDisplayMode : DBEnum<UserMenuDisplayModes, int>
    {
        private const int EXPANDED = 0;

        private const int COLLAPSED = 1;

        public DBUserMenuDisplayMode() { }

        public DBUserMenuDisplayMode(UserMenuDisplayModes value) : base(value) { }

        public DBUserMenuDisplayMode(int value) : base(value) { }

        public static implicit operator DBUserMenuDisplayMode(int value)
        {
            return new DBUserMenuDisplayMode(value);
        }

        public static implicit operator DBUserMenuDisplayMode(UserMenuDisplayModes value)
        {
            // Collapsed becomes 1, and Expanded or any value not named here falls to 0. The int
            // returned passes through the implicit int operator above, so each case builds a new
            // instance through the int constructor.
            switch (value)
            {
                case UserMenuDisplayModes.Collapsed:
                    return COLLAPSED;

                default:
                case UserMenuDisplayModes.Expanded:
                    return EXPANDED;
            }
        }

        public static explicit operator UserMenuDisplayModes(DBUserMenuDisplayMode value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<int> GetEnumValues()
        {
            yield return EXPANDED;
            yield return COLLAPSED;
        }
    }
}
