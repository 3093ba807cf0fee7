/*
 * Maps an integration reference key to a redirect code and a table of parameters for it. The
 * string overload parses the key with EntegRefKeyParser and passes the result to the
 * IntegrationData overload. That overload first sets codeID to an empty string and the table to
 * null. For CPNData it fills three entries: slip type, module ID and slip number. For InvoiceData
 * it picks the code by use type and stores the invoice number under that same code as key. Null
 * data, StatementData, other types and unlisted use types all keep the defaults.
 */
using System.Web.UI.WebControls;
using System.Collections;

using Dorlevel.Core;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UI;
using Dorlevel.POPS.Core.Common;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.UIService.Core.B2B.Common;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.WEB.WebForms.Core.Common
{
    public class EntegRefKeyWebUtil
    {

        public static void GetValue(string entegRefKey, out string codeID, out Hashtable codeIDList)
        {
            GetValue(EntegRefKeyParser.Parse(entegRefKey), out codeID, out codeIDList);
        }
        
        public static void GetValue(IntegrationData data, out string codeID, out Hashtable codeIDList)
        {
            // Both out parameters are set up front so that every return path leaves them assigned.
            codeID = string.Empty;
            codeIDList = null;

            if (RCCoreLib.Assigned(data))
            {
                if (data is CPNData)
                {
                    codeID = Code.Core.CheckPromissoryNotes.CPN_REDIRECTOR;
                    // Capacity 3 matches the three entries added below.
                    codeIDList = new Hashtable(3);
                    codeIDList[Code.Core.CheckPromissoryNotes.CPN_REDIRECTOR_SLIPTYPE] = (data as CPNData).SlipType;
                    codeIDList[Code.Core.CheckPromissoryNotes.CPN_REDIRECTOR_MODULEID] = (data as CPNData).ModuleID;
                    codeIDList[Code.Core.CheckPromissoryNotes.CPN_REDIRECTOR_SLIPNO] = (data as CPNData).SlipNo;
                    return;
                }
                
                if (data is InvoiceData)
                {
                    InvoiceData invoiceData = data as InvoiceData;

                    // For example, a purchase waybill with number N gives codeID
                    // PURCHASE_WAYBILL_CODE and the table {PURCHASE_WAYBILL_CODE: N}; a use type
                    // not listed falls through and keeps the defaults.
                    switch (invoiceData.InvoiceUseType)
                    {
                        case InvoiceUseType.iutSaleInvoice:
                            codeID = Code.Core.Invoice.SALES_INVOICE_CODE;
                            codeIDList = new Hashtable(1);
                            codeIDList[Code.Core.Invoice.SALES_INVOICE_CODE] = invoiceData.InvoiceNumber;
                            return;
                        
                        case InvoiceUseType.iutPurchaseInvoice:
                            codeID = Code.Core.Invoice.PURCHASE_INVOICE_CODE;
                            codeIDList = new Hashtable(1);
                            codeIDList[Code.Core.Invoice.PURCHASE_INVOICE_CODE] = invoiceData.InvoiceNumber;
                            return;
                        
                        case InvoiceUseType.iutSaleWayBill:
                            codeID = Code.Core.Invoice.SALES_WAYBILL_CODE;
                            codeIDList = new Hashtable(1);
                            codeIDList[Code.Core.Invoice.SALES_WAYBILL_CODE] = invoiceData.InvoiceNumber;
                            return;
                        
                        case InvoiceUseType.iutPurchaseWayBill:
                            codeID = Code.Core.Invoice.PURCHASE_WAYBILL_CODE;
                            codeIDList = new Hashtable(1);
                            codeIDList[Code.Core.Invoice.PURCHASE_WAYBILL_CODE] = invoiceData.InvoiceNumber;
                            return;
                    }
                }
                
                // Statement data returns with the defaults, which is the same result as an
                // unrecognised type.
                if (data is StatementData)
                {
                    return;
                }
            }
        }
    }
}
