/*
 * Stores NWPState values as bytes through DBEnum, taking the list of stored values from the enum
 * itself.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Workplace
{
    internal class DBNWPState : DBEnum<NWPState, byte>
    {
        #region .ctor

        public DBNWPState()
        {
        }

        public DBNWPState(Byte value)
            : base(value)
        {
        }

        public DBNWPState(NWPState value)
            : base(value)
        {
        }

        public static implicit operator DBNWPState(Byte value)
        {
            return new DBNWPState(value);
        }

        #endregion

        protected override IEnumerable<Byte> GetEnumValues()
        {
            // Enum.GetValues returns the members in ascending order of their unsigned values, and
            // Convert.ToByte throws OverflowException for any member outside 0 to 255.
            foreach (Object eval in Enum.GetValues(typeof(NWPState)))
                yield return Convert.ToByte(eval);
        }
    }
}
