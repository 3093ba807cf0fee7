/*
 * Generic operations UI for quotation and order conversions. Each of its queries forwards one
 * named method call, through InvokeBll, to the TEKLIFMAS_DM data manager. Six concrete subclasses
 * bind it to a specific POPS and input-data pair, and each supplies its own caption and a
 * Catalogs.IDM.Core.RQ business object type name. RequisitionInquirySummaryUI instead derives
 * straight from RQFilterUI. RQPurchaseRequisitionQuotationUI adds a customer account lookup.
 */
using Dorlevel.UIService.Core.RQ.Common;
using System.Data;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Customer;

using Dorlevel.POPS.Core.RQ;
using Dorlevel.DAL.Core.RQ;

namespace Dorlevel.UIService.Core.RQ
{
    /// <summary>
    /// Operations UI.
    /// </summary>
    public class RQOperationsUI<IFPOPS, IFData> : RQFilterUI<IFPOPS, IFData>
        where IFPOPS : RQOperationsPOPS<IFData>
        where IFData : IFDOfRQOperations
    {
        #region RQFilterUI Members

        /// <summary>
        /// Gets current captition text as core LanguageResource object.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            // Default caption for the generic base; every concrete subclass below overrides it
            // with a two-argument resource.
            get { return new Dorlevel.Core.LanguageResource(280); }
        }

        /// <summary>
        /// Empty here because the generic base names no business object; every shown subclass
        /// returns its own catalog constant instead.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return string.Empty; }
        }

        #endregion

        /// <summary>
        /// Get Document Start No.
        /// </summary>
        public string GetStartDocumentNo(Database.LogonDetail ld, Dorlevel.DAL.Core.Invoice.InvoiceUseType DocumentType)
        {
            // Makes the same TEKLIFMAS_DM GetNextDocNumber call as RQUI.GetNextDocNumber. Here the
            // result is converted with ToString rather than Convert.ToString, so a null result is
            // not mapped to an empty string.
            return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_DM, "GetNextDocNumber", ld, DocumentType).ToString();
        }

        /// <summary>
        /// Virtual, so a subclass can replace the query. The filter string is passed through
        /// unchanged, and the as-cast yields null rather than throwing when the result is not a
        /// DataTable.
        /// </summary>
        public virtual System.Data.DataTable GetInformationToBeDisplayed(Dorlevel.DAL.Core.Invoice.InvoiceUseType DocumentType, string filter)
        {
            return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_DM, "GetInformationToBeDisplayed", DocumentType, filter) as DataTable;
        }

        /// <summary>
        /// The boxed result is unboxed straight to bool, so the data manager must hand back a bool.
        /// There is no Convert fallback here, unlike the RQUI wrappers.
        /// </summary>
        public bool IsPaymentCodeActiveForSalesOrders(Database.LogonDetail ld)
        {
            return (bool)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_DM, "IsPaymentCodeActiveForSalesOrders", ld);
        }

        /// <summary>
        /// Mirrors the sales-order check, calling the purchase-order method of the same data
        /// manager with the same logon details.
        /// </summary>
        public bool IsPaymentCodeActiveForPurchaseOrders(Database.LogonDetail ld)
        {
            return (bool)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_DM, "IsPaymentCodeActiveForPurchaseOrders", ld);
        }
    }

    /// <summary>
    /// Binds the operations UI to the customer inquiry-to-quotation POPS and input data; only the
    /// caption and business object type differ from its sibling classes.
    /// </summary>
    public class RQCustomerInquiryQuotationUI
        : RQOperationsUI<RQCustomerInquiryQuotationPOPS, IFDOfRQCustomerInquiryQuotation>
    {
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(40, 318); }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.RQ.RQ_CUSTOMERINQUIRY_TO_QUOTATION; }
        }
    }

    public class RQCustomerInquiryOrderingUI
        : RQOperationsUI<RQCustomerInquiryOrderingPOPS, IFDOfRQCustomerInquiryOrdering>
    {
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(40, 306); }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.RQ.RQ_CUSTOMERINQUIRY_TO_ORDER; }
        }
    }

    public class RQCustomerQuotationOrderingUI
        : RQOperationsUI<RQCustomerQuotationOrderingPOPS, IFDOfRQCustomerQuotationOrdering>
    {
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(40, 304); }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.RQ.RQ_CUSTOMERQUOTATION_TO_ORDER; }
        }
    }

    public class RQPurchaseRequisitionQuotationUI
        : RQOperationsUI<RQPurchaseRequisitionQuotationPOPS, IFDOfRQPurchaseRequisitionQuotation>
    {
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(40, 317); }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.RQ.RQ_PURHCASEREQUISITION_TO_QUOTATION; }
        }

        /// <summary>
        /// Looks up the account through the customer data manager's GetCustomer and returns its
        /// internal DataTable when Found is set. Otherwise it returns null, so callers must test
        /// the result before reading rows.
        /// </summary>
        public DataTable GetQuotationCurrentAccountInformation(string quoCurrAccCode)
        {
            TblCaSabitDAL ca = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT,
                 "GetCustomer", quoCurrAccCode) as TblCaSabitDAL;
            if (ca.Found)
                return ca.GetInternalDataTable();

            return null;
        }

    }

    public class RQPurchaseRequisitionOrderingUI
        : RQOperationsUI<RQPurchaseRequisitionOrderingPOPS, IFDOfRQPurchaseRequisitionOrdering>
    {
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(40, 305); }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.RQ.RQ_PURHCASEREQUISITION_TO_ORDER; }
        }
    }

    public class RQPurchaseQuotationOrderingUI
        : RQOperationsUI<RQPurchaseQuotationOrderingPOPS, IFDOfRQPurchaseQuotationOrdering>
    {
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(40, 303); }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.RQ.RQ_PURHCASEQUOTATION_TO_ORDER; }
        }
    }

    /// <summary>
    /// Derives from RQFilterUI rather than RQOperationsUI. It keeps the disabled common filter and
    /// order, but has none of the document-number or payment-code queries.
    /// </summary>
    public class RequisitionInquirySummaryUI
       : RQFilterUI<RequisitionInquirySummaryPOPS, IFDOfRequisitionInquirySummary>
    {
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(40, 15); }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.RQ.REQUISITION_INQUIRY_SUMMARY; }
        }
    }
}
