/*
 * Serves the order screen with OrderPOPS under ORDER_EDM. It adds four lookups, each calling a
 * different catalog key: INVOICE_COMMON_BLL, INVOICE_DM, CUSTOMER_CASABIT and PROJECTCODE. Each
 * lookup converts the untyped result in its own way, so null results are handled differently.
 */
using System;

using POPS = Dorlevel.POPS.Core.Invoice;
using RCInterfacesDAL = Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.Invoice;
using Catalog = Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Invoice
{
    public class OrderUI : NECOUI<POPS.Core.Invoice.OrderPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Invoice.ORDER_EDM; }
        }

        /// <summary>
        /// Order(Adir ve v.b.) Baslik...
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(-1010); }
        }

        //Sipariş İlgili Functionlar

        public char GetTypeToChar(RCInterfacesDAL.InvoiceUseType type)
        {                                                                  
            // Convert.ToChar maps a null result to '\0' and throws FormatException for a string
            // that is not exactly one character.
            return Convert.ToChar(InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.INVOICE_COMMON_BLL, "TypeToChar", type));
        }

        public string GetCustomerCodeOfDocument(short branchID, RCInterfacesDAL.InvoiceUseType type, string docNumber)
        {
            // Arguments go as branchID, type, docNumber in that order; Convert.ToString turns a
            // null result into an empty string.
            return Convert.ToString(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_DM
                 , "GetCustomerCodeOfDocument",
                 branchID
                 , type
                 , docNumber));
        }

        public string GetCustomerName(string code)
        {
            // Unlike the call above, ToString is called directly, so the business layer must
            // return a non-null value.
            return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerName", code).ToString();  
        }

        public string GetProjectDescription(string code)
        {
            // Follows the same pattern as GetCustomerName, against the PROJECTCODE key.
            return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.PROJECTCODE, "GetProjectDescription", code).ToString();
        }
    }
}
