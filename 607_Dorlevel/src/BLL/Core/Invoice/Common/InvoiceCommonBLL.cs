/*
 * Static helpers that turn an InvoiceUseType into the values other invoice code stores or queries:
 * a numeric serial slot, the one-character type code and its string, a table name, and a
 * sales-or-purchase flag. GetSerialByType uses the serial slot to look up a default document
 * serial in the invoice-serial module parameter, which it fetches through the page BLL service
 * inside a client database session.
 */
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.NECO;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Catalog;
using System;
using Dorlevel.WCF.WFDMService;
using Dorlevel.DM.Core.Invoice;

namespace Dorlevel.BLL.Core.Invoice.Common
{
    public class InvoiceCommonBLL : DRAVEVIA
    {
        /// <summary>
        /// Returns the first default serial found for the type's slot, or an empty string when no
        /// row of that slot has one. A row whose DefSerial is the NUL character is skipped and the
        /// scan continues, so a later row of the same slot can still supply the serial.
        /// </summary>
        public static string GetSerialByType(LogonDetail logDetail, InvoiceUseType type)
        {
            short sType = TypeToSerial(type);

            // The session is opened before the service proxy, and both are disposed on every exit,
            // including the early return inside the loop.
            using (ClientDBSession.CheckClientDBSession(logDetail, true))
            {
                using (var callingBLL = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    FATUSERI inVal = callingBLL.Channel.GetModuleParameter(logDetail, Catalogs.DM.Core.Invoice.INVOICESERIAL_DM) as FATUSERI;
                    inVal.MoveFirst();
                    while (!inVal.EOF)
                    {
                        if (inVal.Type == sType)
                        {
                            if (!inVal.DefSerial.Equals('\0'))
                            {
                                return Convert.ToString(inVal.DefSerial);
                            }
                        }
                        inVal.MoveNext();
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Only the four invoice and waybill types have their own slots, 0 to 3. Any other type,
        /// such as iutPurchaseOrder, falls to 0 and so shares the sale invoice serial. Example:
        /// iutPurchaseWayBill gives 3.
        /// </summary>
        public static short TypeToSerial(InvoiceUseType type)
        {
            switch (type)
            {
                case InvoiceUseType.iutSaleInvoice   : return 0;
                case InvoiceUseType.iutPurchaseInvoice : return 1;
                case InvoiceUseType.iutSaleWayBill   : return 2;
                case InvoiceUseType.iutPurchaseWayBill : return 3;
                default                            : return 0;
            }
        }

        public static char TypeToChar(InvoiceUseType type)
        {
            return Convert.ToChar(new DBInvoiceUseType(type).ObjectValue);
        }

        public static string TypeToString(InvoiceUseType type)
        {
            return new DBInvoiceUseType(type).ObjectValue.ToString();
        }

        /// <summary>
        /// Convert.ToChar throws unless the string is exactly one character long, so the input
        /// should come from TypeToString.
        /// </summary>
        public static InvoiceUseType StringToType(string type)
        {
            return new DBInvoiceUseType(Convert.ToChar(type)).EnumValue;
        }

        /// <summary>
        /// Orders and requisitions read SIPAMAS; every other type, including unlisted ones, reads
        /// FATUIRS.
        /// </summary>
        public static string TypeToTableName(InvoiceUseType type)
        {
            switch (type)
            {
                case InvoiceUseType.iutSaleInvoice:
                case InvoiceUseType.iutPurchaseInvoice:
                case InvoiceUseType.iutSaleWayBill:
                case InvoiceUseType.iutPurchaseWayBill:
                    return "FATUIRS";
                case InvoiceUseType.iutPurchaseOrder:
                case InvoiceUseType.iutPurchaseRequisition:
                    return "SIPAMAS";
                default:
                    return "FATUIRS";
            }
        }

        /// <summary>
        /// iutPurchaseOrder counts as a sales type here, and unlisted types default to true.
        /// CodeExist and UseSerial branch on this result.
        /// </summary>
        public static bool IsSalesType(InvoiceUseType type)
        {
            switch (type)
            {
                case InvoiceUseType.iutSaleInvoice:
                case InvoiceUseType.iutSaleWayBill:
                case InvoiceUseType.iutPurchaseOrder:
                    return true;
                case InvoiceUseType.iutPurchaseInvoice:
                case InvoiceUseType.iutPurchaseWayBill:
                case InvoiceUseType.iutPurchaseRequisition:
                    return false;
                default:
                    return true;
            }
        }
    }
}
