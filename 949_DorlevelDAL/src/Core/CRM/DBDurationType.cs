/*
 * Maps the DurationType enum to and from a byte by deriving from DBEnum<DurationType, byte>: the
 * constructors take either form, implicit operators build an instance from a byte or an enum
 * value, and an explicit operator returns the enum. GetEnumValues yields the three allowed bytes
 * 1, 2 and 3.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Defines DBDurationType class.
    /// </summary>
    public class DBDurationType : DBEnum<DurationType, byte>
    {
        private const byte MINUTE = 1;

        private const byte HOUR = 2;

        private const byte DAY = 3;

        public DBDurationType()
        {
        }

        public DBDurationType(byte value)
            : base(value)
        {
        }

        public DBDurationType(DurationType value)
            : base(value)
        {
        }

        public static implicit operator DBDurationType(byte value)
        {
            return new DBDurationType(value);
        }

        public static implicit operator DBDurationType(DurationType value)
        {
            // Turns the enum into its number with Convert.ToByte and then reuses the byte
            // conversion above; a number outside 0 to 255 would make Convert.ToByte throw
            // OverflowException.
            return (DBDurationType)Convert.ToByte(value);
        }


        public static explicit operator DurationType(DBDurationType value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return MINUTE;

            yield return HOUR;

            yield return DAY;
        }
    }
}
