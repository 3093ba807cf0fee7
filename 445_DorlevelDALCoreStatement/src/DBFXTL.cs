using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Statement
{
    /// <summary>
    /// DEKOTRA tablosunda DOVTL alanı için kullanılan enum alanı
    /// </summary>
    public class DBFXTL : DBEnum<FXTL, char>
    {
        #region Private data members

        /// <summary>
        /// FXTL'da her item için tanımlanan DB değeri
        /// </summary>
        private static readonly char[] DBValues = new char[] { 'D', 'T' };

        #endregion

        #region Constructors

        /// <summary>
        /// DBFXTL constructor
        /// </summary>
        public DBFXTL()
            : base()
        {
        }

        /// <summary>
        /// DBFXTL constructor
        /// </summary>
        /// <param name="value">FXTL's char(DB) value</param>
        public DBFXTL(char value)
            : base(value)
        {
        }

        /// <summary>
        /// DBFXTL constructor
        /// </summary>
        /// <param name="value">FXTL's value</param>
        public DBFXTL(FXTL value)
            : base(value)
        {
        }

        #endregion

        #region Operator overloading

        /// <summary>
        /// char'dan  DBFXTL'a conversion
        /// </summary>
        /// <param name="value">FXTL char(DB) value</param>
        /// <returns></returns>
        public static implicit operator DBFXTL(char value)
        {
            return new DBFXTL(value);
        }

        /// <summary>
        /// FXTL'dan  DBFXTL'a conversion'
        /// </summary>
        /// <param name="value">A FXTL enum value</param>
        /// <returns></returns>
        public static implicit operator DBFXTL(FXTL value)
        {
            // FXTL members must be numbered 0 and 1 in the order of DBValues, 'D' then 'T'.
            // Indexing with any other number throws IndexOutOfRangeException.
            return (DBFXTL)DBValues[(int)value];
        }

        /// <summary>
        /// DBFXTL'dan FXTL'e conversion
        /// </summary>
        /// <param name="value">A DBFXTL enum value</param>
        /// <returns></returns>
        public static explicit operator FXTL(DBFXTL value)
        {
            // This cast is explicit, so a wrapper never turns into an FXTL without a written cast.
            return value.EnumValue;
        }

        #endregion

        #region Definitions

        /// <summary>
        /// TL is the enum value the DBEnum base gets as its default.
        /// </summary>
        protected override FXTL GetDefaultEnumValue()
        {
            return FXTL.TL;
        }

        /// <summary>
        /// This yields both codes in array order. Adding a currency kind means extending DBValues,
        /// this list and FXTL together, keeping the enum numbering equal to the array position.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return DBValues[0];
            yield return DBValues[1];
        }

        #endregion
    }
}
