namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class IDM : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                public partial class Accounting : ModuleCatalog
                {
                    /// <summary>
                    /// Each getter calls GetString on every read, and no value is kept here. A key
                    /// is "$N", the dotted name, "$" and a tag. Every key in this module carries an
                    /// "IDMOf" prefix that the property names drop.
                    /// </summary>
                    public static string CHART_OF_ACCOUNTS_LIST { get { return GetString("$NIDM.Core.Accounting.IDMOfChartOfAccountsList$RC_ACCOUNTING_DM"); } }
                    public static string JOURNAL_VOUCHER { get { return GetString("$NIDM.Core.Accounting.IDMOfJournalVoucher$RC_ACCOUNTING_DM"); } }
                    public static string CLASSIC_JOURNAL_VOUCHER { get { return GetString("$NIDM.Core.Accounting.IDMOfClassicJournalVoucher$RC_ACCOUNTING_DM"); } }
                    public static string GENERAL_LEDGER { get { return GetString("$NIDM.Core.Accounting.IDMOfGeneralLedger$RC_ACCOUNTING_DM"); } }
                    public static string LEGAL_JOURNAL { get { return GetString("$NIDM.Core.Accounting.IDMOfLegalJournal$RC_ACCOUNTING_DM"); } }
                    public static string MONTHLY_SUMMARY { get { return GetString("$NIDM.Core.Accounting.IDMOfMonthlySummary$RC_ACCOUNTING_DM"); } }
                    public static string SUBSIDIARY_LEDGER { get { return GetString("$NIDM.Core.Accounting.IDMOfSubsidiaryLedger$RC_ACCOUNTING_DM"); } }
                    public static string TRIAL_BALANCE { get { return GetString("$NIDM.Core.Accounting.IDMOfTrialBalance$RC_ACCOUNTING_DM"); } }
                }

                public partial class Cash : ModuleCatalog
                {
                    /// <summary>
                    /// Cash keys carry RC_CASH_DM. The tag is chosen per key, not by the class, as
                    /// the Design keys show.
                    /// </summary>
                    public static string CASH_BOOKPRINT { get { return GetString("$NIDM.Core.Cash.IDMOfCashBookPrint$RC_CASH_DM"); } }
                    public static string CASH_FINAL_STATE_LIST { get { return GetString("$NIDM.Core.Cash.IDMOfCashFinalStateList$RC_CASH_DM"); } }
                }

                public partial class Design : ModuleCatalog
                {
                    /// <summary>
                    /// Design keys add a further level (Design.Cash, Design.Invoice) and use the
                    /// RC_DESIGN_DM tag even for the cash and invoice entries. They also lack the
                    /// IDMOf prefix.
                    /// </summary>
                    public static string CASH_IDM { get { return GetString("$NIDM.Core.Design.Cash.CashIDM$RC_DESIGN_DM"); } }
                    public static string INVOICE_IDM { get { return GetString("$NIDM.Core.Design.Invoice.InvoiceIDM$RC_DESIGN_DM"); } }
                }

                public partial class Invoice : ModuleCatalog
                {
                    /// <summary>
                    /// This partial class is IDM.Core.Invoice, a different type from the
                    /// non-partial BLL.Core.Invoice, and it can be extended in another file.
                    /// </summary>
                    public static string INVOICE_WAYBILL_SUMMARY { get { return GetString("$NIDM.Core.Invoice.IDMOfInvoiceWaybillSummary$RC_INVO_DM"); } }
                    public static string PURCHASEWAYBILL_BATCH_INVOICING { get { return GetString("$NIDM.Core.Invoice.IDMOfPurchaseWaybillBatchInvoicing$RC_INVO_DM"); } }
                    public static string SALESWAYBILL_BATCH_INVOICING { get { return GetString("$NIDM.Core.Invoice.IDMOfSalesWaybillBatchInvoicing$RC_INVO_DM"); } }
                }

                public partial class RQ : ModuleCatalog
                {
                    /// <summary>
                    /// The property names read TO_ORDER and TO_QUOTATION, while the keys read
                    /// Ordering and Quotation. Search by the key text.
                    /// </summary>
                    public static string RQ_CUSTOMERINQUIRY_TO_ORDER { get { return GetString("$NIDM.Core.RQ.IDMOfRQCustomerInquiryOrdering$RC_RQ_DM"); } }
                    public static string RQ_CUSTOMERQUOTATION_TO_ORDER { get { return GetString("$NIDM.Core.RQ.IDMOfRQCustomerQuotationOrdering$RC_RQ_DM"); } }
                    /// <summary>
                    /// The keys spell PurchaseRequisition and PurchaseQuotation. The property
                    /// spelling differs, so a text search for one does not find the other.
                    /// </summary>
                    public static string RQ_PURHCASEREQUISITION_TO_QUOTATION { get { return GetString("$NIDM.Core.RQ.IDMOfRQPurchaseRequisitionQuotation$RC_RQ_DM"); } }
                    public static string RQ_PURHCASEREQUISITION_TO_ORDER { get { return GetString("$NIDM.Core.RQ.IDMOfRQPurchaseRequisitionOrdering$RC_RQ_DM"); } }
                    public static string RQ_PURHCASEQUOTATION_TO_ORDER { get { return GetString("$NIDM.Core.RQ.IDMOfRQPurchaseQuotationOrdering$RC_RQ_DM"); } }
                    public static string REQUISITION_INQUIRY_SUMMARY { get { return GetString("$NIDM.Core.RQ.IDMOfRequisitionInquirySummary$RC_RQ_DM"); } }
                }

                public partial class CheckPromissoryNotes : ModuleCatalog
                {
                    /// <summary>
                    /// Comp keys cover only issued-to and issued-slip lists, for checks and notes
                    /// alike.
                    /// </summary>
                    public static string COMP_CHECK_LIST_ISSUEDTO { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCompCheckListIssuedTo$RC_CHECKPNOTE_DM"); } }
                    public static string COMP_CHECK_LIST_ISSUED_SLIP { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCompCheckListIssuedSlip$RC_CHECKPNOTE_DM"); } }
                    public static string COMP_PNOTES_LIST_ISSUEDTO { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCompPNotesListIssuedTo$RC_CHECKPNOTE_DM"); } }
                    public static string COMP_PNOTES_LIST_ISSUED_SLIP { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCompPNotesListIssuedSlip$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// The Cust lists pair up between checks and notes, except that BOUNCED exists
                    /// only for checks and PROTESTED only for notes. Adding a state to one kind
                    /// does not add it to the other.
                    /// </summary>
                    public static string CUST_CHECK_LIST_ACTUALDEBTOR { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustCheckListActualDebtor$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_CHECK_LIST_ATCOLLECTION { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustCheckListAtCollection$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_CHECK_LIST_BOUNCED { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustCheckListBounced$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_CHECK_LIST_INPORTFOLIO { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustCheckListInPortfolio$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_CHECK_LIST_ISSUEDTO { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustCheckListIssuedTo$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_CHECK_LIST_ISSUED_SLIP { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustCheckListIssuedSlip$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_CHECK_LIST_RECEIVEDFROM { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustCheckListReceivedFrom$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_CHECK_LIST_RECEIVED_SLIP { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustCheckListReceivedSlip$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_CHECK_PAYMENT_CONTROL_LIST { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustCheckPaymentControlList$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_PNOTES_LIST_ACTUALDEBTOR { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustPNotesListActualDebtor$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_PNOTES_LIST_ATCOLLECTION { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustPNotesListAtCollection$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_PNOTES_LIST_INPORTFOLIO { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustPNotesListInPortfolio$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_PNOTES_LIST_ISSUEDTO { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustPNotesListIssuedTo$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_PNOTES_LIST_ISSUED_SLIP { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustPNotesListIssuedSlip$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_PNOTES_LIST_PROTESTED { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustPNotesListProtested$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_PNOTES_LIST_RECEIVEDFROM { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustPNotesListReceivedFrom$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_PNOTES_LIST_RECEIVED_SLIP { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustPNotesListReceivedSlip$RC_CHECKPNOTE_DM"); } }
                    public static string CUST_PNOTES_PAYMENT_CONTROL_LIST { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfCustPNotesPaymentControlList$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// The DETAIL and LEGAL lists each have exactly four entries, one for each
                    /// pairing of Comp or Cust with check or note.
                    /// </summary>
                    public static string DETAIL_COMP_CHECK_LIST { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfDetailCompCheckList$RC_CHECKPNOTE_DM"); } }
                    public static string DETAIL_COMP_PNOTES_LIST { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfDetailCompPNotesList$RC_CHECKPNOTE_DM"); } }
                    public static string DETAIL_CUST_CHECK_LIST { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfDetailCustCheckList$RC_CHECKPNOTE_DM"); } }
                    public static string DETAIL_CUST_PNOTES_LIST { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfDetailCustPNotesList$RC_CHECKPNOTE_DM"); } }
                    public static string LEGAL_COMP_CHECK_LIST { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfLegalCompCheckList$RC_CHECKPNOTE_DM"); } }
                    public static string LEGAL_COMP_PNOTES_LIST { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfLegalCompPNotesList$RC_CHECKPNOTE_DM"); } }
                    public static string LEGAL_CUST_CHECK_LIST { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfLegalCustCheckList$RC_CHECKPNOTE_DM"); } }
                    public static string LEGAL_CUST_PNOTES_LIST { get { return GetString("$NIDM.Core.CheckPromissoryNotes.IDMOfLegalCustPNotesList$RC_CHECKPNOTE_DM"); } }
                }
            }
        }

        public partial class DM : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                public partial class Customer : ModuleCatalog
                {
                    /// <summary>
                    /// DM keys start with "$NDM" rather than "$NIDM", and this one ends in the RCB
                    /// tag.
                    /// </summary>
                    public static string CUSTOMER_CASABITEXEDM { get { return GetString("$NDM.Core.Customer.CASABITEXEDM$RCB"); } }
                }

                /// <summary>
                /// Sales and Management modules: no keys yet; screens import them with using static.
                /// </summary>
                public partial class Sales : ModuleCatalog
                {
                }

                public partial class Management : ModuleCatalog
                {
                }
            }
        }
    }
}
