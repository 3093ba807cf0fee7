/*
 * Converts YesNo values to and from the chars 'E' and 'H' on top of DBEnum, with implicit
 * conversions in from either form and an explicit one out to YesNo.
 */
using Dorlevel.DAL.Common;
using System.Collections.Generic;
using System;

namespace Dorlevel.DAL.Core.Common
{
    public class DBProjectImplementation : DBEnum<YesNo, Char>
    {
        private const Char YES = 'E';
        private const Char NO = 'H';

        public DBProjectImplementation()
            : base()
        {
        }

        public DBProjectImplementation(Char value)
            : base(value)
        {
        }

        public DBProjectImplementation(YesNo value)
            : base(value)
        {
        }

        public static implicit operator DBProjectImplementation(Char value)
        {
            return new DBProjectImplementation(value);
        }

        /// <summary>
        /// Unlike DBXStatus, this conversion calls the YesNo constructor directly instead of
        /// mapping to a char first.
        /// </summary>
        public static implicit operator DBProjectImplementation(YesNo value)
        {
            return new DBProjectImplementation(value);
        }

        public static explicit operator YesNo(DBProjectImplementation value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Hands the chars to the base class in the order 'H', then 'E'.
        /// </summary>
        protected override IEnumerable<Char> GetEnumValues()
        {
            yield return NO;
            yield return YES;
        }
    }
}
