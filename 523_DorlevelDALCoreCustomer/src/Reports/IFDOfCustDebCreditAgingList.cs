/*
 * Holds the on-screen options for the customer debit and credit aging list. Each value is stored
 * under a string key through the inherited GetValue and SetValue, so a getter and its setter must
 * use the same key. The class adds print and layout switches to the aging base chain. It satisfies
 * iIFDOfInvoiceDetailsSubReport without declaring those members: DebitCredit, AutoTLConversion,
 * AutoFXDate and AutoFXRate come from its base classes.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Customer.Reports
{
    /// <summary>
    /// This class holds all the data of entries which user input on screen
    /// and validates the input.
    /// </summary>
    [System.Serializable]
    public class IFDOfCustDebCreditAgingList : IFDOfCustDebCreditAgingBase, iIFDOfInvoiceDetailsSubReport
    {
        #region Properties
        public bool PrintWeightedTotal
        {
            get { return GetValue<bool>("PrintWeightedTotal"); }
            set { SetValue<bool>("PrintWeightedTotal", value); }
        }

        public bool PrintGroupCodes
        {
            get { return GetValue<bool>("PrintGroupCodes"); }
            set { SetValue<bool>("PrintGroupCodes", value); }
        }

        /// <summary>
        /// CaharDesc is a free string stored as given, null included; nothing in this class checks
        /// it.
        /// </summary>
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

        public bool PrintCustomerDetails
        {
            get { return GetValue<bool>("PrintCustomerDetails"); }
            set { SetValue<bool>("PrintCustomerDetails", value); }
        }

        public bool PrintBranchCode
        {
            get { return GetValue<bool>("PrintBranchCode"); }
            set { SetValue<bool>("PrintBranchCode", value); }
        }

        public bool PrintInvoiceDetails
        {
            get { return GetValue<bool>("PrintInvoiceDetails"); }
            set { SetValue<bool>("PrintInvoiceDetails", value); }
        }
        #endregion
    }
}
