/*
 * Wraps the user type enum as a single stored character: Customer as 'M', User as 'K', and every
 * other enum value as a blank. Raw characters convert straight to the wrapper, and the explicit
 * cast reads the enum back out.
 */
using Dorlevel.DAL.Common;
using System;
using System.Collections.Generic;

namespace Dorlevel.DAL.Core.B2B
{
    [Serializable]
    public class DBEnetUserType : DBEnum<EnetUserType, char>
    {
        /// <summary>
        /// These are the stored codes. The switch and GetEnumValues repeat these characters as
        /// literals, so edit all three places together.
        /// </summary>
        private const char CUST_TRK_CHAR = 'M';
        private const char USER_TRK_CHAR = 'K';
        private const char NONE_TRK_CHAR = ' ';

        public DBEnetUserType()
        {
        }

        public DBEnetUserType(char value)
          : base(value)
        {
        }

        public DBEnetUserType(EnetUserType value)
          : base(value)
        {
        }

        public static implicit operator DBEnetUserType(char value)
        {
            return new DBEnetUserType(value);
        }

        public static implicit operator DBEnetUserType(EnetUserType value)
        {
            switch (value)
            {
                case EnetUserType.Customer:
                    return (DBEnetUserType)'M';
                case EnetUserType.User:
                    return (DBEnetUserType)'K';
                default:
                    return (DBEnetUserType)' ';
            }
        }

        /// <summary>
        /// Throws NullReferenceException when given a null wrapper, because it reads EnumValue
        /// directly.
        /// </summary>
        public static explicit operator EnetUserType(DBEnetUserType value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<char> GetEnumValues()
        {
            yield return 'M';
            yield return 'K';
            yield return ' ';
        }
    }
}
