/*
 * Holds the inputs for an interval-based aging summary. It inherits the interval settings and the
 * common aging options from CustomerAgingWithIntervalsCommonID, and adds a begin and end date pair
 * plus print switches. Values are kept in the inherited keyed store and are not validated here.
 */
using System;
using Dorlevel.Database.DAL; 
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Common;


namespace Dorlevel.DAL.Core.Customer.Reports
{
    [System.Serializable]
    public class IFDOfDateIntervalAgingSummaryReportID : CustomerAgingWithIntervalsCommonID
    {
        #region Properties
        public bool PrintSalesManCode
        {
            get { return GetValue<bool>("PrintSalesManCode"); }
            set { SetValue<bool>("PrintSalesManCode", value); }
        }

        public bool PrintCustDesc2
        {
            get { return GetValue<bool>("PrintCustDesc2"); }
            set { SetValue<bool>("PrintCustDesc2", value); }
        }

        public bool PrintCustDesc3
        {
            get { return GetValue<bool>("PrintCustDesc3"); }
            set { SetValue<bool>("PrintCustDesc3", value); }
        }

        public bool PrintCustomerAddress
        {
            get { return GetValue<bool>("PrintCustomerAddress"); }
            set { SetValue<bool>("PrintCustomerAddress", value); }
        }

        /// <summary>
        /// The begin date of the list
        /// </summary>
        public DateTime BeginDate
        {
            // BeginDate and EndDate use the same keys as on IFDOfDateIntervalAgingListReportID and
            // sit beside the inherited DateIntervals array. Nothing here keeps the two dates
            // consistent with that array.
            get { return GetValue<DateTime>("BeginDate"); }
            set { SetValue<DateTime>("BeginDate", value); }
        }

        /// <summary>
        /// The end date of the list
        /// </summary>
        public DateTime EndDate
        {
            get { return GetValue<DateTime>("EndDate"); }
            set { SetValue<DateTime>("EndDate", value); }
        }

        /// <summary>
        /// PrintPrevTotal is an independent flag; no code here ties it to BeginDate.
        /// </summary>
        public bool PrintPrevTotal
        {
            get { return GetValue<bool>("PrintPrevTotal"); }
            set { SetValue<bool>("PrintPrevTotal", value); }
        }
        #endregion
    }
}
