/*
 * Maps ProviderType to a one-character database code. Conversions from char go through the DBEnum
 * base, while the implicit conversion from ProviderType picks the code itself in a switch.
 */
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Budget
{
    public class DBProviderType : DBEnum<ProviderType, char>
    {
        #region Fields
        const char ACTUAL = 'G';
        const char PLAN = 'P';
        const char ESTIMATE = 'F';
        const char ALL = 'A';
        #endregion //Fields

        #region Constructors
        public DBProviderType() { }
        public DBProviderType(char value) : base(value) { }
        public DBProviderType(ProviderType value) : base(value) { }
        #endregion //Constructors

        #region Contstractor Overloads
        public static implicit operator DBProviderType(char value)
        {
            return new DBProviderType(value);
        }
        public static explicit operator ProviderType(DBProviderType value)
        {
            return value.EnumValue;
        }
        #endregion //Constructor Overloads

        #region DBEnum abstraction
        protected override ProviderType GetDefaultEnumValue()
        {
            return ProviderType.Actual;
        }
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return ACTUAL;
            yield return PLAN;
            yield return ESTIMATE;
            yield return ALL;
        }

        #endregion

        /// <summary>
        /// Each case casts a char constant, which runs the implicit char operator above:
        /// ProviderType.Plan becomes new DBProviderType('P'). Any value not listed, including one
        /// cast from an out-of-range integer, falls to 'A'. The DBProviderType(ProviderType)
        /// constructor does not go through this switch.
        /// </summary>
        public static implicit operator DBProviderType(ProviderType value)
        {
            switch (value)
            {
                case ProviderType.Actual:
                    return (DBProviderType)ACTUAL;
                case ProviderType.Plan:
                    return (DBProviderType)PLAN;
                case ProviderType.Estimate:
                    return (DBProviderType)ESTIMATE;
                default:
                    return (DBProviderType)ALL;
            }
        }
    }
    
}
