/*
 * Serves as the base for the invoice copy, customer-code change and document-number change
 * screens. It binds them to the invoice operations business layer and offers shared queries: the
 * next document number for a type, whether an invoice key exists, and a customer's name.
 */
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Database;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using System;

namespace Dorlevel.UIService.Core.Invoice
{
    /// <summary>
    /// Invoice Operations Ui Class
    /// </summary>
    public class InvoiceOperationsUI<gtPOPS, gtDAL> : NECOUI<gtPOPS>
        where gtPOPS : InvoiceOperationsPOPS<gtDAL>
        where gtDAL : IDOfInvoiceOperations
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.BLL.Core.Invoice.INVOICE_OPERATIONS_BLL; }
        }

        public override LanguageResource Caption
        {
            // No caption is set at this level; each derived screen returns its own.
            get { return null; }
        }

        public string GetNextDocNumber(LogonDetail ld, InvoiceUseType DocumentType)
        {
            // Queries the invoice data manager rather than the business layer named above.
            // Convert.ToString turns a null result into an empty string.
            return Convert.ToString(this.InvokeBll(Catalogs.DM.Core.Invoice.INVOICE_DM, "GetNextDocNumber", ld, DocumentType));
        }

        public bool InvoiceCodeValidation(InvoiceUseType type, string docNumber, string custCode)
        {
            // Convert.ToBoolean turns a null result into false.
            return Convert.ToBoolean(this.InvokeBll(Catalogs.DM.Core.Invoice.INVOICE_DM, "CodeExist", type, docNumber, custCode));
        }

        public string GetCustomerName(string code)
        {
            // ToString is called directly on the result, so the lookup has to return a non-null
            // value.
            return this.InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerName", code).ToString();
        }

    }
}
