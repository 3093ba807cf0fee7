/*
 * Holds the inputs of a monthly customer transaction summary: a transaction type range, one year
 * with a begin and end month, an aging date type and two listing switches. All values go through
 * the inherited keyed GetValue and SetValue store, and none is validated here. A month outside 1
 * to 12, a begin month after the end month, or a zero year is therefore stored unchanged.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer.Reports.Common;

namespace Dorlevel.DAL.Core.Customer.Reports
{
    [System.Serializable]
    public class IFDOfCustomerTransactionMonthlySummary : CommCustWithProjOptID
    {

        #region Properties
        public CustomerTransactionType BeginTraType
        {
            get { return GetValue<CustomerTransactionType>("BeginTraType"); }
            set { SetValue<CustomerTransactionType>("BeginTraType", value); }
        }

        public CustomerTransactionType EndTraType
        {
            get { return GetValue<CustomerTransactionType>("EndTraType"); }
            set { SetValue<CustomerTransactionType>("EndTraType", value); }
        }

        /// <summary>
        /// Year is a single int, so the begin and end months in this input always share one year
        /// and the range cannot cross a year boundary.
        /// </summary>
        public int Year
        {
            get { return GetValue<int>("Year"); }
            set { SetValue<int>("Year", value); }
        }

        public int BeginMonth
        {
            get { return GetValue<int>("BeginMonth"); }
            set { SetValue<int>("BeginMonth", value); }
        }

        public int EndMonth
        {
            get { return GetValue<int>("EndMonth"); }
            set { SetValue<int>("EndMonth", value); }
        }

        public DateTypeKV AgingListingType
        {
            get { return GetValue<DateTypeKV>("AgingListingType"); }
            set { SetValue<DateTypeKV>("AgingListingType", value); }
        }

        public bool ReportWithSummary
        {
            get { return GetValue<bool>("ReportWithSummary"); }
            set { SetValue<bool>("ReportWithSummary", value); }
        }

        public bool ListInventoryThatOnlyHaveTransaction
        {
            get { return GetValue<bool>("ListInventoryThatOnlyHaveTransaction"); }
            set { SetValue<bool>("ListInventoryThatOnlyHaveTransaction", value); }
        }
        #endregion
    }
}
