/*
 * Wraps CustomerTransactionType so it can be stored as one character, using twelve codes 'A' to
 * 'L', and converts between the char, the enum and the wrapper. The enum-to-wrapper operator looks
 * the code up in a table by the enum's integer value, while the constructors leave the mapping to
 * DBEnum.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// DBCustomerTransactionType
    /// </summary>
    [Serializable]
    public class DBCustomerTransactionType : DBEnum<CustomerTransactionType, char>
    {
        public DBCustomerTransactionType()
            : base()
        {
        }
    
        public DBCustomerTransactionType(char value)
            : base(value)
        {
        }
    
        public DBCustomerTransactionType(CustomerTransactionType value)
            : base(value)
        {
        }
    
        public static implicit operator DBCustomerTransactionType(char value) { return new DBCustomerTransactionType(value); }
        /// <summary>
        /// Indexes DBValues by the enum's integer value, so 2 gives 'C', and that char then becomes
        /// a wrapper through the char operator. A value below 0 or above 11 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static implicit operator DBCustomerTransactionType(CustomerTransactionType value) { return DBValues[(int)value]; }
        public static explicit operator CustomerTransactionType(DBCustomerTransactionType value) { return value.EnumValue; }

        /// <summary>
        /// A position in this array equals the enum's integer value; inserting or reordering
        /// entries shifts the code of every member after them.
        /// </summary>
        static readonly char[] DBValues = new char[]
        {
                'A',  //                    = 'A'
                'B',  //                    = 'B'
                'C',  //                    = 'C'
                'D',  //                    = 'D'
                'E',  //                    = 'E'
                'F',  //                    = 'F'
                'G',  //                    = 'G'
                'H',  //                    = 'H'
                'I',  //                    = 'I'
                'J',  //                    = 'J'
                'K',  //                    = 'K'
                'L',  //                    = 'L'
        };

        /// <summary>
        /// Hands DBEnum the same twelve codes, in array order.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return DBValues[0];   //                       = 'A'
            yield return DBValues[1];   //                       = 'B'
            yield return DBValues[2];   //                       = 'C'
            yield return DBValues[3];   //                       = 'D'
            yield return DBValues[4];   //                       = 'E'
            yield return DBValues[5];   //                       = 'F'
            yield return DBValues[6];   //                       = 'G'
            yield return DBValues[7];   //                       = 'H'
            yield return DBValues[8];   //                       = 'I'
            yield return DBValues[9];   //                       = 'J'
            yield return DBValues[10];  //                       = 'K'
            yield return DBValues[11];  //                       = 'L'
        }
    }
}
