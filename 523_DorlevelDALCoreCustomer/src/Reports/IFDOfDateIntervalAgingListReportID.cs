/*
 * Collects the inputs for an aging list limited by a begin and end date, with balance filtering,
 * overdue and pending-check switches, and print options. It extends CustomerAgingCommonInputData
 * directly. It therefore has the base, limit and date type options but not the user-defined
 * interval array that CustomerAgingWithIntervalsCommonID adds. Each property is a typed view over
 * a named slot in the inherited store, and no setter checks its value.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Customer.Reports
{
    [System.Serializable]
    public class IFDOfDateIntervalAgingListReportID: CustomerAgingCommonInputData
    {
        #region Properties
        /// <summary>
        /// The end date of the list
        /// </summary>
        public DateTime EndDate
        {
            // Nothing keeps EndDate on or after BeginDate; both are stored as given.
            get { return GetValue<DateTime>("EndDate"); }
            set { SetValue<DateTime>("EndDate", value); }
        }

        /// <summary>
        /// The begin date of the list
        /// </summary>
        public DateTime BeginDate
        {
            get { return GetValue<DateTime>("BeginDate"); }
            set { SetValue<DateTime>("BeginDate", value); }
        }

        /// <summary>
        /// if is true, checks customer current balance.
        /// </summary>
        public bool CheckCurrBalance
        {
            get { return GetValue<bool>("CheckCurrBalance"); }
            set { SetValue<bool>("CheckCurrBalance", value); }
        }

        /// <summary>
        /// BalanceFXType is a byte code kept apart from the inherited FXType, so the balance test
        /// can be set to its own currency code.
        /// </summary>
        public byte BalanceFXType
        {
            get { return GetValue<byte>("BalanceFXType"); }
            set { SetValue<byte>("BalanceFXType", value); }
        }

        /// <summary>
        /// Balance amount
        /// </summary>
        public double BalanceAmount
        {
            // BalanceAmount is a plain double, stored whether or not CheckCurrBalance is set.
            get { return GetValue<double>("BalanceAmount"); }
            set { SetValue<double>("BalanceAmount", value); }
        }

        public bool ListOnlyOverdued
        {
            get { return GetValue<bool>("ListOnlyOverdued"); }
            set { SetValue<bool>("ListOnlyOverdued", value); }
        }

        /// <summary>
        /// The key matches the property name exactly, including the lower-case "pendingchecks", so
        /// code that reads the store by name needs this spelling.
        /// </summary>
        public bool Listpendingchecks
        {
            get { return GetValue<bool>("Listpendingchecks"); }
            set { SetValue<bool>("Listpendingchecks", value); }
        }
        /// <summary>
        /// Prints customer's description 1?
        /// </summary>
        public bool CustDesc1
        {
            get { return GetValue<bool>("CustDesc1"); }
            set { SetValue<bool>("CustDesc1", value); }
        }

        /// <summary>
        /// Prints customer's description 2?
        /// </summary>
        public bool CustDesc2
        {
            get { return GetValue<bool>("CustDesc2"); }
            set { SetValue<bool>("CustDesc2", value); }
        }

        /// <summary>
        /// Prints customer's description 3?
        /// </summary>
        public bool CustDesc3
        {
            get { return GetValue<bool>("CustDesc3"); }
            set { SetValue<bool>("CustDesc3", value); }
        }

        /// <summary>
        /// These three keys repeat those of IFDOfCustDebCreditAgingList, but no shared base class
        /// declares them, so each class keeps its own copy.
        /// </summary>
        public bool PrintGroupCodes
        {
            get { return GetValue<bool>("PrintGroupCodes"); }
            set { SetValue<bool>("PrintGroupCodes", value); }
        }

        public string CaharDesc
        {
            get { return GetValue<string>("CaharDesc"); }
            set { SetValue<string>("CaharDesc", value); }
        }

        public bool PageBreakOnCustGrouping
        {
            get { return GetValue<bool>("PageBreakOnCustGrouping"); }
            set { SetValue<bool>("PageBreakOnCustGrouping", value); }
        }
        #endregion
    }
}
