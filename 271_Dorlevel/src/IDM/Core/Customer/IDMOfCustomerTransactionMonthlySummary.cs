/*
 * Supplies the customer transaction monthly summary report's caption resource, catalog class name
 * and input defaults to the RDMOfTSCommon base. Defaults cover months 1 to 12 of the current year
 * and the TransferFromOldYear to Miscellaneous type range, with ReportWithSummary off. Printed
 * pages get the company name, page number and timestamp.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Catalog;
using Dorlevel.Core;

namespace Dorlevel.IDM.Core.Customer
{
        public class IDMOfCustomerTransactionMonthlySummary : RDMOfTSCommon<IFDOfCustomerTransactionMonthlySummary>
        {

                protected override LanguageResource DoGetReportCaptionLangRes()
                {
                        return new LanguageResource(5, 460);
                }

                #region DataProps

                public override string ReportClassName
                {
                        get { return Catalogs.Report.Core.Customer.CUSTOMER_TRANSACTION_MONTHLY_SUMMARY; }
                }

                #endregion

                protected override void DoSetDefaultValues(IFDOfCustomerTransactionMonthlySummary inputData)
                {
                        inputData.ReportWithSummary = false;

                        inputData.Printer.PrintCompanyName = true;
                        inputData.Printer.PrintPageNumber = true;
                        inputData.Printer.PrintTimeStamp = true;

                        inputData.BeginMonth = 1;
                        inputData.EndMonth = 12;
                        inputData.BeginTraType = CustomerTransactionType.TransferFromOldYear;
                        inputData.EndTraType = CustomerTransactionType.Miscellaneous;
                        // Uses DateTime.Now where sibling reports use DateTime.Today; only the
                        // year is kept, so both give the same value.
                        inputData.Year = DateTime.Now.Year;
                }
        }
}
