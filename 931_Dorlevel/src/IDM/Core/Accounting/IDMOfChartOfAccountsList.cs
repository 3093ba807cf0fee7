/*
 * Report DM for the chart of accounts list: it names the report class and its caption resource,
 * and presets the input form.
 */
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Core;
using Dorlevel.WCF.WFDMService;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.IDM.Core.Accounting
{
    public class IDMOfChartOfAccountsList :
        RDMOfTSCommon<IFDOfChartOfAccountsList>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(12, 101);
        }

        public override string ReportClassName
        {
            get { return Report.Core.Accounting.CHART_OF_ACCOUNTS_LIST; }
        }

        protected override void DoSetDefaultValues(IFDOfChartOfAccountsList inputData)
        {
            // Defaults are Turkish account names, no branches or entities, AccountKind None and
            // ordering by code. The printer header shows the company name, page number and time
            // stamp.
            inputData.AccountNameType = Dorlevel.DAL.Core.Common.AccountNameType.Turkish;
            inputData.IncludeBranchesOrEntities = false;
            inputData.AccountKind = Dorlevel.DAL.Core.Accounting.AccountKind.None;
            inputData.OrderType = Dorlevel.DAL.Core.Common.AccountOrderType.Code;

            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }
    }
}
