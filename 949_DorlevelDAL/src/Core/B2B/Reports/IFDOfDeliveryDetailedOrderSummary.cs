/*
 * Filter parameters for a delivery detailed order summary report, built on the base order filter
 * class. It adds lower and upper bound pairs for order number, customer code, order date, delivery
 * customer code and delivery date, plus three boolean switches. Each value sits in the base
 * class's keyed store, under a key equal to the property name, through GetValue and SetValue.
 */
using System;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DAL.Core.B2B.Reports
{
    [Serializable]
    public class IFDOfDeliveryDetailedOrderSummary : IFDOfB2BBaseOrder
    {
        /// <summary>
        /// Bounds come in lower and upper pairs. Nothing here checks that a lower bound does not
        /// exceed its upper bound, and string bounds are kept as given.
        /// </summary>
        public String OrderNoLowerBound
        {
            get { return GetValue<String>("OrderNoLowerBound"); }
            set { SetValue<String>("OrderNoLowerBound", value); }
        }

        public String OrderNoUpperBound
        {
            get { return GetValue<String>("OrderNoUpperBound"); }
            set { SetValue<String>("OrderNoUpperBound", value); }
        }

        public String CustomerCodeLowerBound
        {
            get { return GetValue<String>("CustomerCodeLowerBound"); }
            set { SetValue<String>("CustomerCodeLowerBound", value); }
        }

        public String CustomerCodeUpperBound
        {
            get { return GetValue<String>("CustomerCodeUpperBound"); }
            set { SetValue<String>("CustomerCodeUpperBound", value); }
        }

        public DateTime DateLowerBound
        {
            get { return GetValue<DateTime>("DateLowerBound"); }
            set { SetValue<DateTime>("DateLowerBound", value); }
        }

        public DateTime DateUpperBound
        {
            get { return GetValue<DateTime>("DateUpperBound"); }
            set { SetValue<DateTime>("DateUpperBound", value); }
        }

        /// <summary>
        /// The keys keep the property names exactly as they are, so code that reads the store by
        /// key must use "DeliveryCustomerCodeLB" and "DeliveryCustomerCodeUB".
        /// </summary>
        public String DeliveryCustomerCodeLB
        {
            get { return GetValue<String>("DeliveryCustomerCodeLB"); }
            set { SetValue<String>("DeliveryCustomerCodeLB", value); }
        }

        public String DeliveryCustomerCodeUB
        {
            get { return GetValue<String>("DeliveryCustomerCodeUB"); }
            set { SetValue<String>("DeliveryCustomerCodeUB", value); }
        }

        public DateTime DeliveryDateLowerBound
        {
            get { return GetValue<DateTime>("DeliveryDateLowerBound"); }
            set { SetValue<DateTime>("DeliveryDateLowerBound", value); }
        }

        public DateTime DeliveryDateUpperBound
        {
            get { return GetValue<DateTime>("DeliveryDateUpperBound"); }
            set { SetValue<DateTime>("DeliveryDateUpperBound", value); }
        }

        /// <summary>
        /// #CONSTRANT:1,0
        /// </summary>
        public Boolean OnlyOpenOrders
        {
            get { return GetValue<Boolean>("OnlyOpenOrders"); }
            set { SetValue<Boolean>("OnlyOpenOrders", value); }
        }

        /// <summary>
        /// The two list switches are stored under their own keys, independent of OnlyOpenOrders and
        /// of each other.
        /// </summary>
        public Boolean ListDeliveryCustInfo
        {
            get { return GetValue<Boolean>("ListDeliveryCustInfo"); }
            set { SetValue<Boolean>("ListDeliveryCustInfo", value); }
        }

        public Boolean ListDeliveryDateOfOrder
        {
            get { return GetValue<Boolean>("ListDeliveryDateOfOrder"); }
            set { SetValue<Boolean>("ListDeliveryDateOfOrder", value); }
        }
    }
}
