/*
 * Converts between the StructExpUsageType enum and its one-character database code, building on
 * DBEnum. Instances come from a char code, an enum value or a name string through constructors and
 * implicit conversions, and an explicit cast hands back the enum. The protected override supplies
 * the three codes the base class works with.
 */
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Maps StructExpUsageType values to their database codes.
    /// </summary>
    public class DBStructExpUsageType : DBEnum<StructExpUsageType, char>
    {
        private const char CODE = 'K';
        private const char EXPLANATION = 'A';
        private const char STRUCTURING = 'Y';

        public DBStructExpUsageType()
        {
        }

        public DBStructExpUsageType(char value)
            : base(value)
        {
        }

        public DBStructExpUsageType(StructExpUsageType value)
            : base(value)
        {
        }

        /// <summary>
        /// Names are compared exactly and case-sensitively, so "code" or any unknown name falls
        /// back to Code; a null string throws NullReferenceException at the first Equals call.
        /// </summary>
        public static implicit operator DBStructExpUsageType(string value)
        {
            if (value.Equals("Code"))
                return new DBStructExpUsageType(StructExpUsageType.Code);
            if (value.Equals("Explanation"))
                return new DBStructExpUsageType(StructExpUsageType.Explanation);
            if (value.Equals("Structuring"))
                return new DBStructExpUsageType(StructExpUsageType.Structuring);
            return new DBStructExpUsageType(StructExpUsageType.Code);
        }

        public static implicit operator DBStructExpUsageType(char value)
        {
            return new DBStructExpUsageType(value);
        }

        public static implicit operator DBStructExpUsageType(StructExpUsageType value)
        {
            return new DBStructExpUsageType(value);
        }

        /// <summary>
        /// A null wrapper throws NullReferenceException here when EnumValue is read.
        /// </summary>
        public static explicit operator StructExpUsageType(DBStructExpUsageType value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<char> GetEnumValues()
        {
            // The codes are yielded in the same order as the name checks above: Code, Explanation,
            // Structuring.
            yield return CODE;
            yield return EXPLANATION;
            yield return STRUCTURING;
        }
    }
}
