/*
 * Stores a CheckState as one character, taken from DBValues by the enum's integer value.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    public class DBCheckState : DBEnum<CheckState, char>
    {
        /// <summary>
        /// An entry's position in this array is the CheckState integer value, so the array order
        /// must follow the enum's order. There are five entries, and the last is a space.
        /// </summary>
        private static readonly char[] DBValues = new char[] { 'B', 'O', 'P', 'I', ' ' };
        #region Constructors

        public DBCheckState() { }
        public DBCheckState(char value) : base(value) { }
        public DBCheckState(CheckState value) : base(value) { }

        #endregion

        #region Conversion Operators

        public static implicit operator DBCheckState(char value)
        {
            return new DBCheckState(value);
        }

        public static implicit operator DBCheckState(CheckState value)
        {
            // Indexes DBValues with the enum's integer, then casts the char through the char
            // operator above. A value below 0 or above 4 throws IndexOutOfRangeException.
            return (DBCheckState)DBValues[(int)value];            
        }

        public static explicit operator CheckState(DBCheckState value)
        {
            return value.EnumValue;
        }        

        #endregion

        #region Overriden Members
               
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return DBValues[(int)CheckState.Pending];
            yield return DBValues[(int)CheckState.Paid];
            yield return DBValues[(int)CheckState.Bounced];
            yield return DBValues[(int)CheckState.Return];
            yield return DBValues[(int)CheckState.All];
        }

        #endregion
    }    
}
