/*
 * Maps ProviderDataType to the string code kept in the database through the DBEnum base, which
 * gets its default member and its codes from the two overrides below. Unlike DBProviderType, it
 * offers no implicit conversion from the enum, only from string, so enum values must go through
 * the ProviderDataType constructor.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Budget
{
    
    /// <devdoc>
    /// DBProviderDataType convertor
    /// Let user to determine price/quantity/amount/FX.price/FX.amount ...
    /// from detailed transaction tables/functions
    /// </devdoc>   
    public class DBProviderDataType : DBEnum<ProviderDataType, String>
    {
        #region Fields
        const String QUANTITY   = "MIKTAR";
        const String PRICE      = "FIYAT";
        const String AMOUNT     = "TUTAR";
        const String FXPRICE        = "DOVIZFIYAT";
        const String FXAMOUNT       = "DOVIZTUTAR";
        const String FIRMFXPRICE    = "FIRMADOVFIYAT";
        const String FIRMFXAMOUNT   = "FIRMADOVTUTAR";
        const String ALL = "";
        #endregion //Fields

        #region Constructors
        public DBProviderDataType()
        { }

        public DBProviderDataType(String value)
            : base(value)
        { }

        public DBProviderDataType(ProviderDataType value)
            : base(value)
        { }
        #endregion

        #region Cast Overloads
        public static implicit operator DBProviderDataType(String value)
        {
            return new DBProviderDataType(value);
        }

        /// <summary>
        /// Reads EnumValue, so casting a null instance throws NullReferenceException.
        /// </summary>
        public static explicit operator ProviderDataType(DBProviderDataType value)
        {
            return value.EnumValue;
        }
        #endregion

        #region DBEnum Implementation
        protected override ProviderDataType GetDefaultEnumValue()
        {
            // Quantity is the default member here, where the account enums use None.
            return ProviderDataType.Quantity;
        }

        /// <summary>
        /// Eight codes in a fixed order with ALL last; this order, not the constant names, is what
        /// the base receives.
        /// </summary>
        protected override IEnumerable<string> GetEnumValues()
        {
            yield return QUANTITY;
            yield return PRICE;
            yield return AMOUNT;
            yield return FXPRICE;
            yield return FXAMOUNT;
            yield return FIRMFXPRICE;
            yield return FIRMFXAMOUNT;
            yield return ALL;
        }
        #endregion //DBEnum Implementation
    }
    
}
