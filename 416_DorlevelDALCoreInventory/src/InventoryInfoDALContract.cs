/*
 * Describes one dated inventory movement as a quantity, price, amount and Int32 day count for
 * DataContractSerializer. The class stores Amount as given and does not compute it from Quantity
 * and Price.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Inventory
{
    [DataContract]
    public class InventoryInfoDALContract
    {
        /// <summary>
        /// new DateTime() is DateTime's default value, so an unset Date reads the same as one that
        /// was never assigned.
        /// </summary>
        private DateTime fDate = new DateTime();
        [DataMember]
        public DateTime Date
        {
            get { return fDate; }
            set { fDate = value; }
        }

        private double fQuantity;
        [DataMember]
        public Double Quantity
        {
            get { return fQuantity; }
            set { fQuantity = value; }
        }

        private double fPrice;
        [DataMember]
        public Double Price
        {
            get { return fPrice; }
            set { fPrice = value; }
        }

        private double fAmount;
        [DataMember]
        public Double Amount
        {
            get { return fAmount; }
            set { fAmount = value; }
        }

        private Int32 fDay;
        [DataMember]
        public Int32 Day
        {
            get { return fDay; }
            set { fDay = value; }
        }
    }
}
