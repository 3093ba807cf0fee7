/*
 * Backs the invoice header screen with lookups and checks for customers, items, projects, cash
 * accounts, document numbers and VAT. Each is forwarded through InvokeBll with a catalog type name
 * and a method name. Convert.To* calls turn a null result into the type's default (false, 0, '\0'
 * or an empty string) but throw on a value that cannot be converted. Methods that call ToString
 * throw on null, and the as casts return null for a result of another type.
 */
using System;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.UIService.Core.Invoice
{
    using BLL = Dorlevel.Catalog.Catalogs.BLL;
    using DM = Dorlevel.Catalog.Catalogs.DM;

    public class InvoiceUI : NECOUI<InvoicePOPS>
    {
        #region Protected Properties

        public override string BusinessObjectTypeName
        {
            get { return DM.Core.Invoice.INVOICE_EDM; }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(-1010);
            }
        }
        #endregion

        /// <summary>
        /// Maps the invoice use type to one character through the shared invoice business-logic
        /// type; a null result becomes '\0'.
        /// </summary>
        public char GetTypeToChar(InvoiceUseType type)
        {
            return Convert.ToChar(InvokeBll(BLL.Core.Invoice.INVOICE_COMMON_BLL, "TypeToChar", type));
        }

        public string GetTypeToString(InvoiceUseType type)
        {
            return Convert.ToString(InvokeBll(BLL.Core.Invoice.INVOICE_COMMON_BLL, "TypeToString", type));
        }

        /// <summary>
        /// ToString throws NullReferenceException if the remote call returns null.
        /// </summary>
        public string GetCustomerSalesman(string customerCode)
        {
            return InvokeBll(DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerSalesman", customerCode).ToString();
        }

        /// <summary>
        /// Passes the caller's logon detail together with the document type; a null result comes
        /// back as an empty string.
        /// </summary>
        public string GetNextDocNumber(LogonDetail ld, InvoiceUseType DocumentType)
        {
            return Convert.ToString(InvokeBll(DM.Core.Invoice.INVOICE_DM, "GetNextDocNumber", ld, DocumentType));
        }

        /// <summary>
        /// Looks up the customer of an existing document by branch, use type and document number.
        /// </summary>
        public string GetCustomerCodeOfDocument(short branchID, InvoiceUseType type, string docNumber)
        {
            return Convert.ToString(InvokeBll(DM.Core.Invoice.INVOICE_DM, "GetCustomerCodeOfDocument", branchID, type, docNumber));            
        }

        /// <summary>
        /// Gives true when the remote CodeExist call reports the type, number and customer
        /// combination as present; null gives false.
        /// </summary>
        public bool InvoiceCodeValidation(InvoiceUseType type, string docNumber, string custCode)
        {
            return Convert.ToBoolean(InvokeBll(DM.Core.Invoice.INVOICE_DM, "CodeExist", type, docNumber, custCode));
        }

        /// <summary>
        /// Uses the extended inventory type, unlike the item check in InvoiceItemsUI.
        /// </summary>
        public bool InventoryCodeValidation(string code)
        {
            return Convert.ToBoolean(InvokeBll(DM.Core.Inventory.INVENTORY_EXTENDED, "CodeExist", code));
        }

        public bool ProjectCodeValidation(string code)
        {
            return Convert.ToBoolean(InvokeBll(DM.Core.Accounting.PROJECTCODE, "CheckCodeIdValue", code));
        }

        /// <summary>
        /// Returns the item's rate for the given VAT type; a null result becomes 0.
        /// </summary>
        public double GetVATRate(string code, string vatType)
        {
            return Convert.ToDouble(InvokeBll(DM.Core.Inventory.INVENTORY_EXTENDED, "GetVATRate", code, vatType));
        }

        public string GetCustomerName(string code)
        {
            return InvokeBll(DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerName", code).ToString();
        }

        public string GetProjectDescription(string code)
        {
            return InvokeBll(DM.Core.Accounting.PROJECTCODE, "GetProjectDescription", code).ToString();
        }

        public string GetCashName(string code)
        {
            return InvokeBll(DM.Core.Cash.MASTERCODE_DM, "GetCashName", code).ToString();
        }

        public string GetItemName(string itemCode)
        {
            return InvokeBll(DM.Core.Inventory.INVENTORY_EXTENDED, "GetItemName", itemCode).ToString();
        }

        /// <summary>
        /// Narrows the remote result to a byte: null gives 0, and a number outside 0–255 throws
        /// OverflowException.
        /// </summary>
        public byte GetCustomerListPrice(string custCode)
        {
            return Convert.ToByte(InvokeBll(DM.Core.Customer.CUSTOMER_CASABIT, "GetListPrice", custCode));
        }

        /// <summary>
        /// Forwards whichPrice and isSales unchanged to the invoice inventory type; null gives 0.
        /// </summary>
        public double GetItemPrice(string itemCode, int whichPrice, bool isSales)
        {
            return Convert.ToDouble(InvokeBll(DM.Core.Invoice.INVOICE_INVENTORYMASTER_DM, "GetItemPrice", itemCode, whichPrice, isSales));
        }

        /// <summary>
        /// Returns null when the result is not a TblCaSabitDAL.
        /// </summary>
        public TblCaSabitDAL GetCustomer(string custCode)
        {
            return InvokeBll(DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomer", custCode) as TblCaSabitDAL;
        }

        public System.Data.DataTable GetTopOneCashAsDataTable()
        {
            return InvokeBll(DM.Core.Cash.MASTERCODE_DM, "GetTopOneCashAsDataTable") as System.Data.DataTable;
        }

        /// <summary>
        /// Unlike the other checks, this one unboxes directly, so a null result throws
        /// NullReferenceException and a non-bool result throws InvalidCastException.
        /// </summary>
        public bool CheckInvoiceActualDateSpecialParam()
        {
            return (bool)InvokeBll(DM.Common.PRGOZELPRM_DM, "CheckInvoiceActualDate");
        }
    }
}
