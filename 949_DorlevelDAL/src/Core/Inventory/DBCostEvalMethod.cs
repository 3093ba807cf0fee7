/*
 * Converts between the CostEvalMethod enum and its one-character database code, building on
 * DBEnum. Instances come from a char code, an enum value or a name string through constructors and
 * implicit conversions, and an explicit cast hands back the enum. The protected override supplies
 * the three codes the base class works with.
 */
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Maps CostEvalMethod values to their database codes.
    /// </summary>
    public class DBCostEvalMethod : DBEnum<CostEvalMethod, char>
    {
        private const char WEIGHTED = 'A';
        private const char FIFO = 'F';
        private const char LIFO = 'L';

        public DBCostEvalMethod()
        {
        }

        public DBCostEvalMethod(char value)
            : base(value)
        {
        }

        public DBCostEvalMethod(CostEvalMethod value)
            : base(value)
        {
        }

        /// <summary>
        /// Names are compared exactly and case-sensitively, so "fifo" or any unknown name falls
        /// back to Weighted; a null string throws NullReferenceException at the first Equals call.
        /// </summary>
        public static implicit operator DBCostEvalMethod(string value)
        {
            if (value.Equals("Weighted"))
                return new DBCostEvalMethod(CostEvalMethod.Weighted);
            if (value.Equals("Fifo"))
                return new DBCostEvalMethod(CostEvalMethod.Fifo);
            if (value.Equals("Lifo"))
                return new DBCostEvalMethod(CostEvalMethod.Lifo);
            return new DBCostEvalMethod(CostEvalMethod.Weighted);
        }

        public static implicit operator DBCostEvalMethod(char value)
        {
            return new DBCostEvalMethod(value);
        }

        public static implicit operator DBCostEvalMethod(CostEvalMethod value)
        {
            return new DBCostEvalMethod(value);
        }

        /// <summary>
        /// A null wrapper throws NullReferenceException here when EnumValue is read.
        /// </summary>
        public static explicit operator CostEvalMethod(DBCostEvalMethod value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<char> GetEnumValues()
        {
            // The codes are yielded in the same order as the name checks above: Weighted, Fifo,
            // Lifo.
            yield return WEIGHTED;
            yield return FIFO;
            yield return LIFO;
        }
    }
}
