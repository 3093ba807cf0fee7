/*
 * Stores DateTypeKV as a single character, 'K' or 'V', and lets a char or a string be converted to
 * the wrapper.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// DBDateTypeKV
    /// </summary>
    [Serializable]
    public class DBDateTypeKV : DBEnum<DateTypeKV, char>
    {
        /// <summary>
        /// Both stored codes also appear in GetEnumValues.
        /// </summary>
        const char RecordDate_TRK_CHAR = 'K';
        const char DueDate_TRK_CHAR = 'V';

        public DBDateTypeKV()
            : base()
        {
        }

        public DBDateTypeKV(char value)
            : base(value)
        {
        }

        public DBDateTypeKV(DateTypeKV value)
            : base(value)
        {
        }

        public static implicit operator DBDateTypeKV(char value) { return new DBDateTypeKV(value); }
        /// <summary>
        /// When RCCoreLib.NotAssigned reports the string as unassigned, the wrapper gets DueDate.
        /// Otherwise only the first character is kept, so "KX" becomes 'K'.
        /// </summary>
        public static implicit operator DBDateTypeKV(string value)
        {
            if (RCCoreLib.NotAssigned(value))
            {
                return new DBDateTypeKV(DateTypeKV.DueDate); // create an object with the default value
            }
            return new DBDateTypeKV(value.ToCharArray()[0]);

        }

        protected override IEnumerable<char> GetEnumValues()
        {
            yield return RecordDate_TRK_CHAR;
            yield return DueDate_TRK_CHAR;
        }
    }
}
