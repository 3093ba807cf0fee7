/*
 * Carries report input options on top of the inherited customer, project and salesman filters:
 * transaction and due date ranges, base dates, interest rates, day limits, output switches and
 * selector values. Every option is kept in the inherited keyed storage under a key equal to its
 * property name, and none is validated or derived here. Unlike its two base classes, it declares
 * no Guid or RCDesc attribute.
 */
namespace Dorlevel.DAL.Core.Customer.Reports
{
    using System;

    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Core.Common;
    using Dorlevel.DAL.Core.Customer.Reports.Common;

    /// <summary>
    /// [Serializable] is not inherited, so this class marks itself in order to stay serializable
    /// along with its serializable bases.
    /// </summary>
    [Serializable]
    public class IFDOfInvoiceBasedInterestList : CommCustWithProjOptID
    {
        /// <summary>
        /// TraLowerDate and TraUpperDate are independent DateTime values; nothing here checks that
        /// the lower date is not after the upper one, and whether the bounds are inclusive is not
        /// defined here.
        /// </summary>
        public DateTime TraLowerDate
        {
            get { return GetValue<DateTime>("TraLowerDate"); }
            set { SetValue("TraLowerDate", value); }
        }

        public DateTime TraUpperDate
        {
            get { return GetValue<DateTime>("TraUpperDate"); }
            set { SetValue("TraUpperDate", value); }
        }

        public DateTime DueLowerDate
        {
            get { return GetValue<DateTime>("DueLowerDate"); }
            set { SetValue("DueLowerDate", value); }
        }

        public DateTime DueUpperDate
        {
            get { return GetValue<DateTime>("DueUpperDate"); }
            set { SetValue("DueUpperDate", value); }
        }

        /// <summary>
        /// TraBaseDate and OpeningBaseDate are stored apart from the range bounds and from each
        /// other.
        /// </summary>
        public DateTime TraBaseDate
        {
            get { return GetValue<DateTime>("TraBaseDate"); }
            set { SetValue("TraBaseDate", value); }
        }

        public DateTime OpeningBaseDate
        {
            get { return GetValue<DateTime>("OpeningBaseDate"); }
            set { SetValue("OpeningBaseDate", value); }
        }

        /// <summary>
        /// Rates are plain doubles with no unit or range enforced here, so the writer and the
        /// reader must agree on whether a value is a percentage or a fraction.
        /// </summary>
        public double MonthlyInterestRate
        {
            get { return GetValue<double>("MonthlyInterestRate"); }
            set { SetValue("MonthlyInterestRate", value); }
        }

        public double EarlyPaymentInterestRate
        {
            get { return GetValue<double>("EarlyPaymentInterestRate"); }
            set { SetValue("EarlyPaymentInterestRate", value); }
        }

        public int OptionForLatePay
        {
            get { return GetValue<int>("OptionForLatePay"); }
            set { SetValue("OptionForLatePay", value); }
        }

        /// <summary>
        /// StartInvoiceDueDay and EndInvoiceDueDay are independent ints with no bound or ordering
        /// check.
        /// </summary>
        public int StartInvoiceDueDay
        {
            get { return GetValue<int>("StartInvoiceDueDay"); }
            set { SetValue("StartInvoiceDueDay", value); }
        }

        public int EndInvoiceDueDay
        {
            get { return GetValue<int>("EndInvoiceDueDay"); }
            set { SetValue("EndInvoiceDueDay", value); }
        }

        public bool ReportWithSummary
        {
            get { return GetValue<bool>("ReportWithSummary"); }
            set { SetValue("ReportWithSummary", value); }
        }

        public bool NotAffectedByEarlyPay
        {
            get { return GetValue<bool>("NotAffectedByEarlyPay"); }
            set { SetValue("NotAffectedByEarlyPay", value); }
        }

        public bool InterestRatesInConditions
        {
            get { return GetValue<bool>("InterestRatesInConditions"); }
            set { SetValue("InterestRatesInConditions", value); }
        }

        public bool ExcludePayRecordsAfterBaseDate
        {
            get { return GetValue<bool>("ExcludePayRecordsAfterBaseDate"); }
            set { SetValue("ExcludePayRecordsAfterBaseDate", value); }
        }

        /// <summary>
        /// Both date-type options use DateTypeKV but are kept under separate keys, so they can hold
        /// different values.
        /// </summary>
        public DateTypeKV CorrespondingAccountsBaseDateType
        {
            get { return GetValue<DateTypeKV>("CorrespondingAccountsBaseDateType"); }
            set { SetValue("CorrespondingAccountsBaseDateType", value); }
        }

        public DateTypeKV AgingListingType
        {
            get { return GetValue<DateTypeKV>("AgingListingType"); }
            set { SetValue("AgingListingType", value); }
        }

        public DebitCredit BasedOperation
        {
            get { return GetValue<DebitCredit>("BasedOperation"); }
            set { SetValue("BasedOperation", value); }
        }

        public InvoiceSituationType InvoiceSituation
        {
            get { return GetValue<InvoiceSituationType>("InvoiceSituation"); }
            set { SetValue("InvoiceSituation", value); }
        }

        public bool GroupingOnFXType
        {
            get { return GetValue<bool>("GroupingOnFXType"); }
            set { SetValue("GroupingOnFXType", value); }
        }

        public bool PageBreakOnCustGrouping
        {
            get { return GetValue<bool>("PageBreakOnCustGrouping"); }
            set { SetValue("PageBreakOnCustGrouping", value); }
        }

        public bool ListByInternalAccountingType
        {
            get { return GetValue<bool>("ListByInternalAccountingType"); }
            set { SetValue("ListByInternalAccountingType", value); }
        }

        public bool ListOnCompanyFXType
        {
            get { return GetValue<bool>("ListOnCompanyFXType"); }
            set { SetValue("ListOnCompanyFXType", value); }
        }

        /// <summary>
        /// This FXType is kept under the key "FXType" in this filter's own storage, separate from
        /// the FXType values on PAgingDAL and ResultAgingDAL objects.
        /// </summary>
        public int FXType
        {
            get { return GetValue<int>("FXType"); }
            set { SetValue("FXType", value); }
        }
    }
}
