/*
 * Converts purchase and sale kinds to one-character stored codes, and holds the filter values for
 * a purchase and sale report. DBPurchaseSaleType maps between the enum and the codes.
 * IFDOfB2BPurchaseSale keeps each filter under a string key through GetValue and SetValue, and
 * exposes the purchase/sale kind both as its raw character and as the enum.
 */
#region Imports

using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;
#endregion


namespace Dorlevel.DAL.Core.B2B.Reports {
    #region DBPurchaseSaleType
    [Serializable()]
    public class DBPurchaseSaleType : DBEnum<PurchaseSaleType, char> {
        /// <summary>
        /// The codes are 'H' for the all case, 'G' for purchase and 'C' for sale.
        /// </summary>
        private const char ALL_TRK_CHAR = 'H';
        private const char PURCHASE_TRK_CHAR = 'G';
        private const char SALE_TRK_CHAR = 'C';

        public DBPurchaseSaleType() {

        }

        public DBPurchaseSaleType(char value)
            : base(value) {
        }

        public DBPurchaseSaleType(PurchaseSaleType value)
            : base(value) {
        }

        public static implicit operator DBPurchaseSaleType(char value) {
            return new DBPurchaseSaleType(value);
        }

        /// <summary>
        /// Purchase becomes 'G' and Sale becomes 'C'; every other member falls to the default 'H'.
        /// The char result is wrapped through the char operator above.
        /// </summary>
        public static implicit operator DBPurchaseSaleType(PurchaseSaleType value) {
            switch (value) {
                case PurchaseSaleType.Purchase:
                    return DBPurchaseSaleType.PURCHASE_TRK_CHAR;
                case PurchaseSaleType.Sale:
                    return DBPurchaseSaleType.SALE_TRK_CHAR;
                default:
                    return DBPurchaseSaleType.ALL_TRK_CHAR;
            }
        }

        public static explicit operator PurchaseSaleType(DBPurchaseSaleType value) {
            return value.EnumValue;
        }

        #region DBEnum Members

        /// <summary>
        /// Yields 'H', 'G' and 'C' in that order.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<char> GetEnumValues() {
            yield return DBPurchaseSaleType.ALL_TRK_CHAR;
            yield return DBPurchaseSaleType.PURCHASE_TRK_CHAR;
            yield return DBPurchaseSaleType.SALE_TRK_CHAR;
        }

        #endregion
    }
    #endregion DBPurchaseSaleType

    #region IFDOfB2BPurchaseSale
    [Serializable()]
    public class IFDOfB2BPurchaseSale : IFDOfB2BBaseCustInv {

        /// <summary>
        /// Each key string matches its property name. The getter and setter must use the same key,
        /// or written values will not be read back.
        /// </summary>
        public String CustomerCode {
            get { return GetValue<String>("CustomerCode"); }
            set { SetValue<String>("CustomerCode", value); }
        }

        public Char PurchSaleTypeAsChar {
            get { return GetValue<Char>("PurchSaleTypeAsChar"); }
            set { SetValue<Char>("PurchSaleTypeAsChar", value); }
        }

        /// <summary>
        /// Only the character is stored, under "PurchSaleTypeAsChar". Setting Sale writes 'C', and
        /// reading converts 'C' back through DBPurchaseSaleType.
        /// </summary>
        public PurchaseSaleType PurchSaleType {
            get { return new DBPurchaseSaleType(PurchSaleTypeAsChar).EnumValue; }
            set { PurchSaleTypeAsChar = new DBPurchaseSaleType(value).ObjectValue; }
        }

        /// <summary>
        /// The date range and the inventory-code range are each held as a separate lower and upper
        /// value.
        /// </summary>
        public DateTime DateLowerBound {
            get { return GetValue<DateTime>("DateLowerBound"); }
            set { SetValue<DateTime>("DateLowerBound", value); }
        }

        public DateTime DateUpperBound {
            get { return GetValue<DateTime>("DateUpperBound"); }
            set { SetValue<DateTime>("DateUpperBound", value); }
        }

        public String InventoryCodeLowerBound {
            get { return GetValue<String>("InventoryCodeLowerBound"); }
            set { SetValue<String>("InventoryCodeLowerBound", value); }
        }

        public String InventoryCodeUpperBound {
            get { return GetValue<String>("InventoryCodeUpperBound"); }
            set { SetValue<String>("InventoryCodeUpperBound", value); }
        }

    }
    #endregion


}
