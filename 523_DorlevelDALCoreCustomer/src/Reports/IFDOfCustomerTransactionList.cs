/*
 * Carries the user's selections for a customer transaction list: transaction and due date ranges,
 * a transaction type range, and print, grouping and notification switches. It derives straight
 * from CommCustWithProjOptID rather than from the aging chain. For that reason AgingListingType,
 * PageBreakOnCustGrouping, SendEmail and SendSMS are declared here again, under the same key names
 * the aging classes use. Every property reads and writes a keyed slot in the inherited store, and
 * no value is checked against another in this class.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;

namespace Dorlevel.DAL.Core.Customer.Reports
{
    /// <summary>
    /// It is the data layer class which holds all user inputs in report screen.
    /// </summary>
    [Serializable]
    public class IFDOfCustomerTransactionList : CommCustWithProjOptID
    {
        #region Properties
        /// <summary>
        /// TraLowerDate and TraUpperDate bound the transaction date range. Neither setter compares
        /// them, so a lower date after the upper date is stored as is.
        /// </summary>
        public DateTime TraLowerDate
        {
            get { return GetValue<DateTime>("TraLowerDate"); }
            set { SetValue<DateTime>("TraLowerDate", value); }
        }

        public DateTime TraUpperDate
        {
            get { return GetValue<DateTime>("TraUpperDate"); }
            // The type argument is left out here; the compiler infers DateTime from value, so this
            // writes the same slot as the typed calls.
            set { SetValue("TraUpperDate", value); }
        }

        /// <summary>
        /// DueLowerDate and DueUpperDate form a second range over due dates, kept apart from the
        /// transaction date range above.
        /// </summary>
        public DateTime DueLowerDate
        {
            get { return GetValue<DateTime>("DueLowerDate"); }
            set { SetValue<DateTime>("DueLowerDate", value); }
        }

        public DateTime DueUpperDate
        {
            get { return GetValue<DateTime>("DueUpperDate"); }
            set { SetValue<DateTime>("DueUpperDate", value); }
        }

        /// <summary>
        /// BeginTraType and EndTraType give a range of CustomerTransactionType values. The full
        /// namespace is written out because this file does not import Dorlevel.DAL.Core.Common.
        /// </summary>
        public Dorlevel.DAL.Core.Common.CustomerTransactionType BeginTraType
        {
            get { return GetValue<Dorlevel.DAL.Core.Common.CustomerTransactionType>("BeginTraType"); }
            set { SetValue<Dorlevel.DAL.Core.Common.CustomerTransactionType>("BeginTraType", value); }
        }

        public Dorlevel.DAL.Core.Common.CustomerTransactionType EndTraType
        {
            get { return GetValue<Dorlevel.DAL.Core.Common.CustomerTransactionType>("EndTraType"); }
            set { SetValue<Dorlevel.DAL.Core.Common.CustomerTransactionType>("EndTraType", value); }
        }

        /// <summary>
        /// Uses the same key name as AgingListingType on CustomerAgingCommonInputData, but this
        /// class does not inherit that property, so it declares its own.
        /// </summary>
        public Dorlevel.DAL.Core.Common.DateTypeKV AgingListingType
        {
            get { return GetValue<Dorlevel.DAL.Core.Common.DateTypeKV>("AgingListingType"); }
            set { SetValue<Dorlevel.DAL.Core.Common.DateTypeKV>("AgingListingType", value); }
        }

        public bool IncludeWithoutTraBetweenDateInterval
        {
            get { return GetValue<bool>("IncludeWithoutTraBetweenDateInterval"); }
            set { SetValue<bool>("IncludeWithoutTraBetweenDateInterval", value); }
        }

        public string TraDesc
        {
            get { return GetValue<string>("TraDesc"); }
            set { SetValue<string>("TraDesc", value); }
        }

        public bool PrintInvoiceDetail
        {
            get { return GetValue<bool>("PrintInvoiceDetail"); }
            set { SetValue<bool>("PrintInvoiceDetail", value); }
        }

        public bool PrintReportCode2
        {
            get { return GetValue<bool>("PrintReportCode2"); }
            set { SetValue<bool>("PrintReportCode2", value); }
        }

        /// <summary>
        /// PrintInvoiceDetailSameRow is a separate flag next to PrintInvoiceDetail; neither setter
        /// changes the other.
        /// </summary>
        public bool PrintInvoiceDetailSameRow
        {
            get { return GetValue<bool>("PrintInvoiceDetailSameRow"); }
            set { SetValue<bool>("PrintInvoiceDetailSameRow", value); }
        }

        public bool PrintAccountDetail
        {
            get { return GetValue<bool>("PrintAccountDetail"); }
            set { SetValue<bool>("PrintAccountDetail", value); }
        }

        public bool PrintInvoiceDesc
        {
            get { return GetValue<bool>("PrintInvoiceDesc"); }
            set { SetValue<bool>("PrintInvoiceDesc", value); }
        }

        public bool PrintOnlyGrossAmount
        {
            get { return GetValue<bool>("PrintOnlyGrossAmount"); }
            set { SetValue<bool>("PrintOnlyGrossAmount", value); }
        }

        public bool PrintQuantity2
        {
            get { return GetValue<bool>("PrintQuantity2"); }
            set { SetValue<bool>("PrintQuantity2", value); }
        }

        public bool PrintPNoteOrCheck
        {
            get { return GetValue<bool>("PrintPNoteOrCheck"); }
            set { SetValue<bool>("PrintPNoteOrCheck", value); }
        }

        public bool PrintWithCustomerSubCodes
        {
            get { return GetValue<bool>("PrintWithCustomerSubCodes"); }
            set { SetValue<bool>("PrintWithCustomerSubCodes", value); }
        }

        public bool ListInventoryThatOnlyHaveTransaction
        {
            get { return GetValue<bool>("ListInventoryThatOnlyHaveTransaction"); }
            set { SetValue<bool>("ListInventoryThatOnlyHaveTransaction", value); }
        }

        public bool GroupingOnDate
        {
            get { return GetValue<bool>("GroupingOnDate"); }
            set { SetValue<bool>("GroupingOnDate", value); }
        }

        public bool PageBreakOnCustGrouping
        {
            get { return GetValue<bool>("PageBreakOnCustGrouping"); }
            set { SetValue<bool>("PageBreakOnCustGrouping", value); }
        }

        public bool SendEmail
        {
            get { return GetValue<bool>("SendEmail"); }
            set { SetValue<bool>("SendEmail", value); }
        }

        public bool SendSMS
        {
            get { return GetValue<bool>("SendSMS"); }
            set { SetValue<bool>("SendSMS", value); }
        }

        /// <summary>
        /// Unlike SendEmail and SendSMS, this is a string, and it is stored as given; null or empty
        /// is not rejected here.
        /// </summary>
        public string EmailSendResultNotification
        {
            get { return GetValue<string>("EmailSendResultNotification"); }
            set { SetValue<string>("EmailSendResultNotification", value); }
        }
        #endregion
    }
}
