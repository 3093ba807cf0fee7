/*
 * Places CRM orders through a COM business object and works out sales order numbers.
 * GetNextOrderNo reads the invoice module parameters. When these say serials are in use, it finds
 * the default serial letter for the document type. It then takes the highest stored number with
 * that prefix and adds one, keeping the number 15 characters long. CheckExistenceOfOrder looks the
 * number up in the table that TypeToTableName gives for sales orders. Both lookups filter FTIRSIP
 * by the type's database value from TypeToString, and numbers are compared and picked as text.
 */
using System;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.BLL.Core.Inventory;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Forerunner;
using Dorlevel.Core.Date;
using Dorlevel.BLL.Common;
using Dorlevel.WCF;
using static Dorlevel.Catalog.Catalogs.DM.Core.Invoice;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WCF.DataCenter;

namespace Dorlevel.BLL.Core.CRM
{
    public partial class CRMOrderingBLL : Dorlevel.NECO.DRAVEVIA
    {
        #region Public Methods

        /// <summary>
        /// Passes the opportunity code, the order type as an int, order number, date and warehouse
        /// to the COM object's DoOrdering. The call runs inside a FrBridgeGlobal made for the
        /// current logon, and both wrappers are disposed when it returns. The return value is
        /// always an empty string.
        /// </summary>
        public static string DoOrdering(IDOfCRMOrdering inputData)
        {
            using (RCCOMObject<CRMXBLL.CRMXBusinessClass> crmBLLClass = new RCCOMObject<CRMXBLL.CRMXBusinessClass>())
            {

                using (FrBridgeGlobal frCOM = new FrBridgeGlobal(true, null, LogonDetail.currentLogonDetail))
                {
                    crmBLLClass.COMObj.DoOrdering(frCOM, inputData.OpportunityCode, Convert.ToInt32(inputData.Type),
                                            inputData.OrderNo, inputData.OrderDate, inputData.WarehouseCode);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// The number the next document of the type gets (GetDocNumber).
        /// </summary>
        public static string GetNextOrderNo(LogonDetail ld, InvoiceUseType type)
        {
            return GetDocNumber(ld, type);
        }

        /// <summary>
        /// True when a sales order with this number is already stored.
        /// </summary>
        public static bool CheckExistenceOfOrder(string orderNo)
        {
            InvoiceUseType type = InvoiceUseType.iutSaleOrder;
            using (System.Data.IDbConnection connection = Dorlevel.Database.RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (Dorlevel.Database.RCCommand.IRCDBCommand command = (connection as Dorlevel.Database.RCDBConnection.IRCDBConnection).CreateRCCommand())
                {
                    // The number and the type value are bound as ANSI string parameters; only the
                    // table name is put into the text.
                    command.CommandText = "SELECT FATIRS_NO FROM " + Dorlevel.BLL.Core.Invoice.Common.InvoiceCommonBLL.TypeToTableName(type) +
                        " WHERE FATIRS_NO = " + RCDBCoreLib.GetParam("ORDERNO") + " AND FTIRSIP = " + RCDBCoreLib.GetParam("TYPE");
                    command.AddParameter("ORDERNO", System.Data.DbType.AnsiString, orderNo);
                    command.AddParameter("TYPE", System.Data.DbType.AnsiString, TypeToString(type));
                    using (Dorlevel.Database.RCReader.RCDBReader reader = command.ExecuteReader() as Dorlevel.Database.RCReader.RCDBReader)
                    {
                        // True as soon as one matching row is read.
                        return reader.Read();
                    }
                }
            }
        }

        #endregion

        #region Private Methods

        private static string GetDocNumber(LogonDetail ld, InvoiceUseType DocumentType)
        {

            string uniqueLetter = string.Empty;
            string docNumber = string.Empty;

            Dorlevel.DAL.Core.Invoice.FATUPRMBASEDAL FATUPRM = null;

            using (Dorlevel.WCF.RCServiceFactory<Dorlevel.WCF.WFDMService.IPageBLLManager> wms = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
            {
                // Reads the SFATUPRM module parameter for the given logon; the as-cast yields null
                // for another type, and then no serial is used.
                FATUPRM = wms.Channel.GetModuleParameter(ld, INVOICE_SFATUPRM) as Dorlevel.DAL.Core.Invoice.SFATUPRM;
            }

            // Only the text "E" in UseSerial switches serial prefixes on; otherwise uniqueLetter
            // stays empty.
            if (RCCoreLib.Assigned(FATUPRM) && FATUPRM.UseSerial == "E")
            {
                uniqueLetter = GetSerialByType(ld, TypeToSerial(DocumentType));
            }

            // Gets the highest stored number for that serial and type, or its zero-padded default,
            // and increments it.
            docNumber = GetMaxDocNumberBySerial(uniqueLetter, DocumentType);
            return IncrementDocNumber(docNumber);

        }

        /// <summary>
        /// Increments the numeric tail that begins at the first '0' of the number. Reversing the
        /// text and taking LastIndexOf("0") finds that first zero: a zero at index i sits at
        /// Length-1-i in the reversed string, and startIndex works this back to i.
        /// </summary>
        private static string IncrementDocNumber(string docNumber)
        {
            string reverse = Reverse(docNumber);
            if (reverse.LastIndexOf("0") != -1)
            {
                // Everything before the first zero is kept as the prefix, even if it contains
                // digits.
                double startIndex = (reverse.Length - (reverse.LastIndexOf("0") + 1));
                string prefix = docNumber.Substring(0, (int)startIndex);
                long number = -1;
                // If the tail parses as a long, it is incremented and left-padded with zeros so
                // that prefix plus number is 15 characters. Example: "A00000000000041" has its
                // first zero at 1, so the prefix is "A" and tail 41 becomes 42; 15-(1+2) = 12
                // zeros are added, giving "A", twelve zeros, "42". If the tail does not parse, the
                // number is returned unchanged.
                if (long.TryParse(docNumber.Substring((int)startIndex), out number))
                {
                    long newNumber = number + 1;
                    docNumber = prefix;
                    // When prefix plus new number already has more than 15 characters the count is
                    // negative, the loop does not run and the result is longer than 15.
                    int numOfNumbersToAppend = 15 - ((int)startIndex + Convert.ToString(newNumber).Length);
                    for (int index = 0; index < numOfNumbersToAppend; index++)
                    {
                        docNumber = docNumber + "0";
                    }
                    docNumber = docNumber + Convert.ToString(newNumber);
                }
            }
            else
            {
                // A number with no '0' is parsed whole and incremented, e.g. "123" becomes "124";
                // text that is not a whole number makes Convert.ToInt64 throw.
                docNumber = Convert.ToString(Convert.ToInt64(docNumber) + 1);
            }

            return docNumber;
        }

        /// <summary>
        /// The highest document number of the type that starts with the serial (compared as text),
        /// or the serial padded with zeros to 15 characters when there is none.
        /// </summary>
        private static string GetMaxDocNumberBySerial(string docSerial, InvoiceUseType type)
        {
            // This default is used when no row qualifies. With no serial it is fifteen zeros,
            // which IncrementDocNumber turns into fourteen zeros followed by 1.
            string result = (docSerial ?? string.Empty).PadRight(15, '0');
            using (System.Data.IDbConnection connection = Dorlevel.Database.RCDBConnection.RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (Dorlevel.Database.RCCommand.IRCDBCommand command = (connection as Dorlevel.Database.RCDBConnection.IRCDBConnection).CreateRCCommand())
                {
                    command.CommandText = "SELECT FATIRS_NO FROM " + Dorlevel.BLL.Core.Invoice.Common.InvoiceCommonBLL.TypeToTableName(type) +
                        " WHERE FATIRS_NO LIKE " + RCDBCoreLib.GetParam("SERIAL") + " AND FTIRSIP = " + RCDBCoreLib.GetParam("TYPE") +
                        " ORDER BY FATIRS_NO DESC";
                    // LIKE with the serial plus % matches every number starting with the serial,
                    // and with an empty serial it matches all. Rows come in descending text order,
                    // so the first accepted row is the highest as text.
                    command.AddParameter("SERIAL", System.Data.DbType.AnsiString, docSerial + "%");
                    command.AddParameter("TYPE", System.Data.DbType.AnsiString, TypeToString(type));
                    Dorlevel.Database.RCReader.RCDBReader reader = command.ExecuteReader() as Dorlevel.Database.RCReader.RCDBReader;
                    // With no serial, numbers that carry a serial prefix are skipped.
                    while (reader.Read())
                    {
                        string number = reader.GetDBField(0).AsString;
                        long numericValue;
                        // The first row that passes ends the loop, leaving later, lower numbers
                        // unread.
                        if (RCCoreLib.Assigned(docSerial) || long.TryParse(number, out numericValue))
                        {
                            result = number;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        private static string GetSerialByType(LogonDetail logDetail, short type)
        {
            // Gets the FATUSERI serial records through the page manager while a client DB session
            // for the logon is held open, then walks them from the first record.
            using (ClientDBSession clientDBSession = Dorlevel.Database.ClientDBSession.CheckClientDBSession(logDetail, true))
            {
                FATUSERI serialRecords;

                using (Dorlevel.WCF.RCServiceFactory<Dorlevel.WCF.WFDMService.IPageBLLManager> wms = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
                {
                    serialRecords = wms.Channel.GetModuleParameter(logDetail, INVOICESERIAL_DM) as Dorlevel.DAL.Core.Invoice.FATUSERI;
                }

                serialRecords.MoveFirst();

                while (!serialRecords.EOF)
                {
                    if (serialRecords.Type == type)
                    {
                        // Returns the DefSerial of the first record of the requested type whose
                        // DefSerial is not the '\0' character; when none qualifies, the result is
                        // an empty string.
                        if (!serialRecords.DefSerial.Equals('\0'))
                        {
                            return Convert.ToString(serialRecords.DefSerial);
                        }
                    }
                    serialRecords.MoveNext();
                }
            }
            return String.Empty;
        }

        private static string Reverse(string st)
        {
            Char[] carr = st.ToCharArray();
            Array.Reverse(carr);
            return new String(carr);
        }

        /* Returns the type as a string */
        private static string TypeToString(InvoiceUseType type)
        {
            DBInvoiceUseType aa = new DBInvoiceUseType(type);
            return aa.ObjectValue.ToString();
        }

        /* Turns the type into a Disp_Serial so that the type's default serial can be gotten at */
        private static short TypeToSerial(InvoiceUseType type)
        {
            switch (type)
            {
                case InvoiceUseType.iutSaleInvoice:
                    return 6;
                default:
                    return 6;
            }
        }
        #endregion        
    }
}
