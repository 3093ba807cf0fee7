using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Core;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Catalog.Catalogs.Report.Core;
using Dorlevel.LogicalView;

namespace Dorlevel.IDM.Core.Accounting
{
    /// <summary>
    /// Input-form defaults for the chart-of-accounts list report.
    /// </summary>
    public class IDMOfChartOfAccountsList :
        RDMOfTSCommon<IFDOfChartOfAccountsList>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(12, 101);
        }

        public override string ReportClassName
        {
            get { return MFRChartOfAccountsListI.ReportClassName; }
        }

        protected override void DoSetDefaultValues(IFDOfChartOfAccountsList inputData)
        {
            inputData.AccountNameType = Dorlevel.DAL.Core.Common.AccountNameType.CodeName;
            inputData.IncludeBranchesOrEntities = false;
            inputData.AccountKind = Dorlevel.DAL.Core.Accounting.AccountKind.Both;
            // Accounts are listed in accounting-object order, with both account kinds shown by
            // code and name.
            inputData.OrderType = Dorlevel.DAL.Core.Common.AccountOrderType.AccountingObject;

            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }
    }
}
