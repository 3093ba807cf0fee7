using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// Bütçe bilanço deðer tipini (BalanceValueType) veritabanýnda saklanan karakter deðerleriyle eþleþtirir.
    /// </summary>
    public class DBBalanceValueType : DBEnum<BalanceValueType, char>
    {
        #region Const

        /// <summary>
        /// Deðer tipi belli deðil
        /// </summary>
        private const char NONE = '\0';

        /// <summary>
        /// Planlanan deðerler
        /// </summary>
        private const char PLANNED = 'P';

        /// <summary>
        /// Gerçekleþen deðerler
        /// </summary>
        private const char ACTUAL = 'A';

        #endregion
        
        #region Constructors

        public DBBalanceValueType():base()
        {
        }

        public DBBalanceValueType( char value ):base( value )
        {
        }

        public DBBalanceValueType( BalanceValueType value )
            : base( value )
        { 
        }

        #endregion

        #region public operators

        //Gerçek DatabaseValue'den DBBalanceValueType'a dönüþüm:
        //Business code boyunca bu enum'u kullanýnca bu operatorler devreye girecek
        public static implicit operator DBBalanceValueType( char value )
        {
            // Lets a raw char read from the DEGER_TIPI column be cast straight to this type, as
            // the BalanceValueType property of TBLButceBilancoDegerDAL does.
            return new DBBalanceValueType( value );
        }

        //DBBalanceValueType'dan enum deðerine dönüþüm
        public static explicit operator BalanceValueType( DBBalanceValueType value )
        {
            return value.EnumValue;
        }

        #endregion

        #region DBEnum Members

        protected override BalanceValueType GetDefaultEnumValue()
        {
            return BalanceValueType.None;
        }

        /// <summary>
        /// Only the codes '\0', 'P' and 'A' are known here; a new BalanceValueType member needs its
        /// stored char added to this list.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return NONE;
            yield return PLANNED;
            yield return ACTUAL;
        }

        #endregion
    }
}
