using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Statement
{
    /// <summary>
    /// DEKOTRA tablosunda C_M alanı için kullanılan enum alanı
    /// </summary>
    public class DBStatementItemType : DBEnum<StatementItemType, char>
    {
        #region Private data members

        /// <summary>
        /// StatementItemType'da her item için tanımlanan DB değeri
        /// </summary>
        private static readonly char[] DBValues = new char[] { 'C', 'M', 'B', 'S' };

        #endregion

        #region Constructors

        /// <summary>
        /// DBStatementItemType constructor
        /// </summary>
        public DBStatementItemType()
            : base()
        {
        }

        /// <summary>
        /// DBStatementItemType constructor
        /// </summary>
        /// <param name="value">StatementItemType's char(DB) value</param>
        public DBStatementItemType(char value)
            : base(value)
        {
        }

        /// <summary>
        /// DBStatementItemType constructor
        /// </summary>
        /// <param name="value">StatementItemType's value</param>
        public DBStatementItemType(StatementItemType value)
            : base(value)
        {
        }

        #endregion

        #region Operator overloading

        /// <summary>
        /// char'dan  DBStatementItemType'a conversion
        /// </summary>
        /// <param name="value">StatementItemType char(DB) value</param>
        /// <returns></returns>
        public static implicit operator DBStatementItemType(char value)
        {
            return new DBStatementItemType(value);
        }

        /// <summary>
        /// StatementItemType'dan  DBStatementItemType'a conversion'
        /// </summary>
        /// <param name="value">A StatementItemType enum value</param>
        /// <returns></returns>
        public static implicit operator DBStatementItemType(StatementItemType value)
        {
            // The enum value is used as an index into DBValues, so StatementItemType members must
            // be numbered 0 to 3 in the order of the array. Any other number throws
            // IndexOutOfRangeException. The looked-up char then goes through the char conversion
            // above.
            return (DBStatementItemType)DBValues[(int)value];
        }

        /// <summary>
        /// DBStatementItemType'dan StatementItemType'e conversion
        /// </summary>
        /// <param name="value">A DBStatementItemType enum value</param>
        /// <returns></returns>
        public static explicit operator StatementItemType(DBStatementItemType value)
        {
            return value.EnumValue;
        }

        #endregion

        #region Definitions

        /// <summary>
        /// CurrentAccount is the enum value given to the DBEnum base as its default.
        /// </summary>
        protected override StatementItemType GetDefaultEnumValue()
        {
            return StatementItemType.CurrentAccount;
        }

        /// <summary>
        /// This yields the four DBValues in array order. A new item kind needs a char in DBValues,
        /// a yield here and a matching StatementItemType member numbered to its array position.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return DBValues[0];
            yield return DBValues[1];
            yield return DBValues[2];
            yield return DBValues[3];
        }

        #endregion
    }
}
