/*
 * Turns waybills and orders into invoices by forwarding requests to the invoice operations
 * business layer. It also supplies the next document number for a type, an invoice-key existence
 * check and a single cash record. It derives directly from NECOUI rather than the
 * invoice-operations base, so it repeats the numbering and validation helpers instead of
 * inheriting them.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using System;
using System.Data;
using Dorlevel.Database;

namespace Dorlevel.UIService.Core.Invoice
{
    /// <summary>
    /// Waybill İnvoicing Ui Class
    /// </summary>
    public class WaybillInvoicingUI : NECOUI<WaybillInvoicingPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.BLL.Core.Invoice.INVOICE_OPERATIONS_BLL; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)TNFCSYSResource.LANGUAGE_ID, 1298); }
        }

        public void WaybillInvoicing(string docNumber, string custCode, InvoiceUseType type, IDOfWaybillInvoicing newID)
        {
            // Document number, customer code and type locate the waybill, and newID carries the
            // identity for the resulting invoice.
            this.InvokeBll(Catalogs.BLL.Core.Invoice.INVOICE_OPERATIONS_BLL, "WaybillInvoicing", docNumber, custCode, type, newID);
        }

        /// <summary>
        /// Siparişi faturalandırma
        /// </summary>
        public void DoOrderInvoicing(InvoiceUseType OrderType, string OrderdocNumber, string custCode, InvoiceUseType InvoiceType, IDOfWaybillInvoicing newID)
        {
            // The argument order differs from WaybillInvoicing: the order type comes first and the
            // target invoice type fourth. They are passed positionally to "OrderInvoicing", so
            // swapping them changes their meaning.
            this.InvokeBll(Catalogs.BLL.Core.Invoice.INVOICE_OPERATIONS_BLL, "OrderInvoicing", OrderType, OrderdocNumber, custCode, InvoiceType, newID);
        }

        public string GetNextDocNumber(LogonDetail ld, InvoiceUseType DocumentType)
        {
            return Convert.ToString(this.InvokeBll(Catalogs.DM.Core.Invoice.INVOICE_DM, "GetNextDocNumber", ld, DocumentType));
        }

        public bool InvoiceCodeValidation(InvoiceUseType type, string docNumber, string custCode)
        {
            return Convert.ToBoolean(this.InvokeBll(Catalogs.DM.Core.Invoice.INVOICE_DM, "CodeExist", type, docNumber, custCode));
        }

        /// <summary>
        /// Tek bir tane kasa kaydı varsa onu datatable olarak döndürür.
        /// </summary>
        public DataTable GetTopOneCashAsDataTable()
        {
            // The as cast yields null when the result is not a DataTable, so callers have to check
            // for null.
            return this.InvokeBll(Catalogs.DM.Core.Cash.MASTERCODE_DM, "GetTopOneCashAsDataTable") as DataTable;
        }

    }
}
