/*
 * Supplies the customer transaction summary report's caption resource, catalog class name and
 * input defaults to the RDMOfTSCommon base. Defaults use the same year window and type range as
 * the transaction list, but set ReportWithSummary off and leave the listing type unset. Printed
 * pages get the company name, page number and timestamp.
 */
using System;

using Dorlevel.IDM.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.IDM.Core.Customer
{
        public class IDMOfCustomerTransactionSummary : RDMOfTSCommon<IFDOfCustomerTransactionSummary>
        {

                protected override LanguageResource DoGetReportCaptionLangRes()
                {
                        return new LanguageResource(5, 483);
                }

                #region DataProps

                public override string ReportClassName
                {
                        get { return Catalogs.Report.Core.Customer.CUSTOMER_TRANSACTION_SUMMARY; }
                }

                #endregion

                protected override void DoSetDefaultValues(IFDOfCustomerTransactionSummary inputData)
                {
                        // Both dates take today's year, so the window is always 1 January to 31
                        // December of the current year, whatever day the report is opened.
                        inputData.TraLowerDate = new DateTime(DateTime.Today.Year, 1, 1);
                        inputData.TraUpperDate = new DateTime(DateTime.Today.Year, 12, 31);
                        inputData.BeginTraType = CustomerTransactionType.TransferFromOldYear;
                        inputData.EndTraType = CustomerTransactionType.Miscellaneous;
                        inputData.ReportWithSummary = false;

                        inputData.Printer.PrintCompanyName = true;
                        inputData.Printer.PrintPageNumber = true;
                        inputData.Printer.PrintTimeStamp = true;
                }
        }
}
