/*
 * Supplies the customer transaction list report's caption resource, catalog class name and input
 * defaults to the RDMOfTSCommon base. Defaults select the transaction types from
 * TransferFromOldYear to Miscellaneous, the whole current calendar year and due-date listing.
 * Printed pages get the company name, page number and timestamp.
 */
using System;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Common;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Catalog;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Database;

namespace Dorlevel.IDM.Core.Customer
{
        public class IDMOfCustomerTransactionList : RDMOfTSCommon<IFDOfCustomerTransactionList>
        {

                protected override LanguageResource DoGetReportCaptionLangRes()
                {
                        return new LanguageResource(5, 1602);
                }

                #region DataProps

                public override string ReportClassName
                {
                        get { return Catalogs.Report.Core.Customer.CUSTOMER_TRANSACTION_LIST; }
                }

                #endregion

                protected override void DoSetDefaultValues(IFDOfCustomerTransactionList inputData)
                {
                        inputData.BeginTraType = CustomerTransactionType.TransferFromOldYear;
                        inputData.EndTraType = CustomerTransactionType.Miscellaneous;
                        inputData.AgingListingType = DateTypeKV.DueDate;
                        // Built from today's year, so on any day of a year the range is 1 January
                        // to 31 December of that same year.
                        inputData.TraLowerDate = new DateTime(DateTime.Today.Year, 1, 1);

                        inputData.TraUpperDate = new DateTime(DateTime.Today.Year, 12, 31);

                        inputData.IncludeWithoutTraBetweenDateInterval = true;

                        inputData.Printer.PrintCompanyName = true;
                        inputData.Printer.PrintPageNumber = true;
                        inputData.Printer.PrintTimeStamp = true;
                }
        }
}
