/*
 * Converts between XStatus and its one-char database form, 'U', 'A' or 'I', on top of the DBEnum
 * base.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CRM
{
    public class DBXStatus : DBEnum<XStatus, Char>
    {
        private const Char CORRECTING_TRK_CHAR = 'U';
        private const Char ACTIVE_TRK_CHAR = 'A';
        private const Char INACTIVE_TRK_CHAR = 'I';

        public DBXStatus()
            : base()
        {
        }
        public DBXStatus(Char value)
            : base(value)
        {
        }

        public DBXStatus(XStatus value)
            : base(value)
        {
        }

        public static implicit operator DBXStatus(Char value)
        {
            return new DBXStatus(value);
        }

        /// <summary>
        /// Maps Active to 'A', Inactive to 'I' and every other XStatus to 'U'. The char then goes
        /// through the Char conversion above, so this path uses the char constructor, not the
        /// XStatus one.
        /// </summary>
        public static implicit operator DBXStatus(XStatus value)
        {
            switch (value)
            {
                case XStatus.Active: return ACTIVE_TRK_CHAR;
                case XStatus.Inactive: return INACTIVE_TRK_CHAR;
                default: return CORRECTING_TRK_CHAR;
            }
        }

        /// <summary>
        /// Reads EnumValue from the instance, so a null value throws NullReferenceException.
        /// </summary>
        public static explicit operator XStatus(DBXStatus value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Hands the chars to the base class in the order 'U', 'A', 'I'.
        /// </summary>
        protected override IEnumerable<Char> GetEnumValues()
        {
            yield return CORRECTING_TRK_CHAR;
            yield return ACTIVE_TRK_CHAR;
            yield return INACTIVE_TRK_CHAR;
        }
    }
}
