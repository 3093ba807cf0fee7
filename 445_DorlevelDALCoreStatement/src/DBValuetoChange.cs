using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Statement
{
    /// <summary>
    /// YEDEK7 alanı için kullanılan enum alanı
    /// </summary>
    public class DBValuetoChange : DBEnum<ValuetoChange, byte>
    {
        #region Private data members

        /// <summary>
        /// FXAMOUNT
        /// </summary>
        private const byte FXAMOUNT = 0;

        /// <summary>
        /// EXCHANGERATE
        /// </summary>
        private const byte EXCHANGERATE = 1;

        /// <summary>
        /// AMOUNT
        /// </summary>
        private const byte AMOUNT = 2;

        #endregion

        #region Constructors

        /// <summary>
        /// DBValuetoChange constructor
        /// </summary>
        public DBValuetoChange()
            : base()
        {
        }

        /// <summary>
        /// DBValuetoChange constructor
        /// </summary>
        /// <param name="value">ValuetoChange'in byte(DB) value'si</param>
        public DBValuetoChange(byte value)
            : base(value)
        {
        }

        /// <summary>
        /// DBValuetoChange constructor
        /// </summary>
        /// <param name="value">ValuetoChange'in enum value'si</param>
        public DBValuetoChange(ValuetoChange value)
            : base(value)
        {
        }

        #endregion

        #region Operator overloading

        /// <summary>
        /// byte'dan  DBValuetoChange'a conversion
        /// </summary>
        /// <param name="value">byte value</param>
        /// <returns></returns>
        public static implicit operator DBValuetoChange(byte value)
        {
            // Only byte converts implicitly. A ValuetoChange value has no operator and goes
            // through the DBValuetoChange(ValuetoChange) constructor, as the ValuetoChange
            // property does.
            return new DBValuetoChange(value);
        }

        /// <summary>
        /// DBValuetoChange'dan ValuetoChange'a conversion
        /// </summary>
        /// <param name="value">A DBValuetoChange enum value</param>
        /// <returns></returns>
        public static explicit operator ValuetoChange(DBValuetoChange value)
        {
            return value.EnumValue;
        }

        #endregion

        #region Definitions

        /// <summary>
        /// FXAmount is the default given to the DBEnum base. The constant FXAMOUNT is 0.
        /// </summary>
        protected override ValuetoChange GetDefaultEnumValue()
        {
            return ValuetoChange.FXAmount;
        }

        /// <summary>
        /// This yields the codes 0, 1 and 2 in order: FXAMOUNT, EXCHANGERATE, AMOUNT. A new choice
        /// needs a constant, a yield here and a ValuetoChange member.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return FXAMOUNT;
            yield return EXCHANGERATE;
            yield return AMOUNT;
        }

        #endregion
    }
}
