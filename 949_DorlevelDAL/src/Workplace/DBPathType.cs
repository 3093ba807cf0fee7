/*
 * Maps NWPOperation to the one-character codes stored in the PATHTIPI column, pairing I, U, D, E,
 * R and H by position with the enum members. The enum must have six members in that order, and an
 * unknown character falls back to the first member.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Workplace
{
    [Serializable()]
    public class DBPathType : DBEnum<NWPOperation, char>
    {
        public DBPathType()
        {}

        public DBPathType(char value)
            : base(value)
        { }

        public DBPathType(NWPOperation value)
            : base(value)
        { }

        public static implicit operator DBPathType(char value)
        {
            return new DBPathType(value);
        }

        /// <summary>
        /// 'D' is the third code, so it yields the enum member at index 2. 'X' matches no code, so
        /// EnumValue becomes the first member and ObjectValue stays 'X'.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return 'I';
            yield return 'U';
            yield return 'D';
            yield return 'E';
            yield return 'R';
            yield return 'H';
        }
    }
}
