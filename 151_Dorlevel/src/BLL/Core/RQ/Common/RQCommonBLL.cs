/*
 * Maps invoice use types for requisitions and quotations to the codes that the parameter tables
 * use, and reads those tables through the page BLL service. GetSerialByType and TypeToParameter
 * each fetch a module parameter DAL, rewind it with MoveFirst and walk its rows with MoveNext
 * until EOF. Each matches rows on the code that TypeToSerial or TypeToByte gives for the requested
 * type. The char and string conversions wrap DBInvoiceUseType and keep no state.
 */
using System;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.NECO;
using Dorlevel.DAL.Core.RQ;

namespace Dorlevel.BLL.Core.RQ.Common
{
    public class RQCommonBLL : DRAVEVIA
    {
        /// <summary>
        /// SERIPRM'e aktarmadan önce FATUSERI parametresini okumak için geliştirildi
        /// </summary>
        public static String GetSerialByType(LogonDetail logDetail, InvoiceUseType type)
        {
            // Scans the FATUSERI rows and returns the default serial of the first row whose Type
            // equals the mapped code and whose DefSerial is not the null char. A matching row with
            // a null char is passed over and the scan goes on. Example: iutPurchaseQuotation maps
            // to 13, so the first row of Type 13 with DefSerial 'B' yields "B". With no such row
            // the result is an empty string.
            Int16 serial;
            serial = TypeToSerial(type);
            // The client DB session stays open through the service call and the whole scan, and is
            // disposed even on the early return from inside the loop.
            using (ClientDBSession.CheckClientDBSession(logDetail, true))
            {
                using (RCServiceFactory<IPageBLLManager> bllFact = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    FATUSERI serilist = bllFact.Channel.GetModuleParameter(logDetail, Catalogs.DM.Core.Invoice.INVOICESERIAL_DM) as FATUSERI;
                    // Rewinding first makes the scan start at the first row, wherever the DAL's
                    // cursor was left.
                    serilist.MoveFirst();
                    while (!serilist.EOF)
                    {
                        if (serilist.Type == serial)
                        {
                            if (!serilist.DefSerial.Equals('\0'))
                            {
                                return Convert.ToString(serilist.DefSerial);
                            }
                        }
                        serilist.MoveNext();
                    }
                }
            }
            return string.Empty;
        }

        //FATUSERI Type'ı ---> SERIPRM TIP2 Tipine dönüşturüyor.
        public static Int16 TypeToSerial(InvoiceUseType type)
        {
            // The codes run from 12 to 15 in the order of the cases. Any other value falls back to
            // 12, the same code as a purchase requisition.
            switch (type)
            {
                case InvoiceUseType.iutPurchaseRequisition:
                    return 12;
                case InvoiceUseType.iutPurchaseQuotation:
                    return 13;
                case InvoiceUseType.iutCustomerInquiry:
                    return 14;
                case InvoiceUseType.iutCustomerQuotation:
                    return 15;
                default:
                    return 12;

            }
        }

        #region InvoiceUseType to Character Convert
        public static char TypeToChar(InvoiceUseType type)
        {
            // TypeToChar and TypeToString both read DBInvoiceUseType's ObjectValue, so they give
            // the same value in two forms.
            return Convert.ToChar(new DBInvoiceUseType(type).ObjectValue);
        }

        public static string TypeToString(InvoiceUseType type)
        {
            return new DBInvoiceUseType(type).ObjectValue.ToString();
        }

        public static InvoiceUseType StringToType(string type)
        {
            // Convert.ToChar needs a string of exactly one character; null or any other length
            // throws instead of returning a type.
            return new DBInvoiceUseType(Convert.ToChar(type)).EnumValue;
        }

        /// <summary>
        /// FATUSERI parametresinin tip alanı ile çalışacaktır.
        /// </summary>
        public static Byte TypeToByte(InvoiceUseType type)
        {

            // Gives 0 to 3 in the order of the cases, which TypeToParameter compares with
            // TEKLIFPRM's TypeAsByte. Other values fall back to 0, like a purchase requisition.
            switch (type)
            {
                case InvoiceUseType.iutPurchaseRequisition: return 0;  //Tip 0'a denk geliyor.
                case InvoiceUseType.iutPurchaseQuotation: return 1;        //Tip 1'e denk geliyor.
                case InvoiceUseType.iutCustomerInquiry: return 2;
                case InvoiceUseType.iutCustomerQuotation: return 3;
                default: return 0;
            }
        }
        #endregion

        #region Parametre

        public static TEKLIFPRM TypeToParameter(LogonDetail ld, InvoiceUseType type)
        {
            TEKLIFPRM parameter = null;
            // The service factory is disposed right after the fetch; the scan below works only on
            // the returned DAL.
            using (RCServiceFactory<IPageBLLManager> bllFact = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                parameter = bllFact.Channel.GetModuleParameter(ld, Catalogs.DM.Core.RQ.TEKLIFPRM_DM) as TEKLIFPRM;
            }
            if (parameter.IsValidDAL())
            {
                parameter.MoveFirst();
                while (!parameter.EOF)
                {
                    if (parameter.TypeAsByte == TypeToByte(type))
                    {
                        // Returns the whole parameter DAL with its cursor left on the matching
                        // row, so callers read that row as the current one. No match, or a DAL
                        // that fails IsValidDAL, gives null.
                        return parameter;
                    }
                    parameter.MoveNext();
                }
            }
            return null;
        }
        #endregion
    }
}
