/*
 * Stores InventoryTransactionType as one character drawn from fourteen codes: a space, then 'A' to
 * 'M'. Converting an enum value to the wrapper looks its code up in DBValues by the enum's integer
 * value. The constructors leave the mapping to DBEnum, and the explicit operator returns
 * EnumValue.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// DBInventoryTransactionType
    /// </summary>
    [Serializable]
    public class DBInventoryTransactionType : DBEnum<InventoryTransactionType, char>
    {
        public DBInventoryTransactionType()
            : base()
        {
        }
    
        public DBInventoryTransactionType(char value)
            : base(value)
        {
        }
    
        public DBInventoryTransactionType(InventoryTransactionType value)
            : base(value)
        {
        }
    
        public static implicit operator DBInventoryTransactionType(char value) { return new DBInventoryTransactionType(value); }
        /// <summary>
        /// Integer 0 gives the space and 1 gives 'A', an offset of one from the table in
        /// DBCustomerTransactionType. Values outside 0 to 13 throw IndexOutOfRangeException.
        /// </summary>
        public static implicit operator DBInventoryTransactionType(InventoryTransactionType value) { return DBValues[(int)value]; }
        public static explicit operator InventoryTransactionType(DBInventoryTransactionType value) { return value.EnumValue; }

        /// <summary>
        /// Index 0 holds a blank, so the letters start at integer 1. The operator above relies on
        /// this array order to pair codes with enum values.
        /// </summary>
        static readonly char[] DBValues = new char[]
        {
                ' ',  //                = ' '
                'A',  //                = 'A'
                'B',  //                = 'B'
                'C',  //                = 'C'
                'D',  //                = 'D'
                'E',  //                = 'E'
                'F',  //                = 'F'
                'G',  //                = 'G'
                'H',  //                = 'H'
                'I',  //                = 'I'
                'J',  //                = 'J'
                'K',  //                = 'K'
                'L',  //                = 'L'
                'M',  //                = 'M'
        };

        /// <summary>
        /// Gives DBEnum all fourteen codes in array order, with the blank first.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return DBValues[0];   //                   = ' '
            yield return DBValues[1];   //                   = 'A'
            yield return DBValues[2];   //                   = 'B'
            yield return DBValues[3];   //                   = 'C'
            yield return DBValues[4];   //                   = 'D'
            yield return DBValues[5];   //                   = 'E'
            yield return DBValues[6];   //                   = 'F'
            yield return DBValues[7];   //                   = 'G'
            yield return DBValues[8];   //                   = 'H'
            yield return DBValues[9];   //                   = 'I'
            yield return DBValues[10];  //                   = 'J'
            yield return DBValues[11];  //                   = 'K'
            yield return DBValues[12];  //                   = 'L'
            yield return DBValues[13];  //                   = 'M'
        }
    }
}
