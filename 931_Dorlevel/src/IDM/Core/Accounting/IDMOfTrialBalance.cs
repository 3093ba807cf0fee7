/*
 * Report DM for the trial balance, giving its report class, caption resource and default input
 * values.
 */
using System;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Core;
using Dorlevel.WCF.WFDMService;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.IDM.Core.Accounting
{
    public class IDMOfTrialBalance : 
        RDMOfTSCommon<IFDOfTrialBalance>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(12, 105);
        }

        public override string ReportClassName
        {
            get { return Report.Core.Accounting.TRIAL_BALANCE; }
        }

        protected override void DoSetDefaultValues(IFDOfTrialBalance inputData)
        {
            // Defaults to the current month with monthly calculation, AccountKind None, Turkish
            // names and no branches or entities.
            inputData.MonthCode = Convert.ToByte(DateTime.Now.Month);
            inputData.AccountNameType = Dorlevel.DAL.Core.Common.AccountNameType.Turkish;
            inputData.IncludeBranchesOrEntities = false;
            // Difference accounts, the standard caption and zero-balance accounts are printed on
            // portrait pages, with the company name, page number and time stamp in the header.
            inputData.PrintDifferenceAccounts = true;
            inputData.AccountKind = Dorlevel.DAL.Core.Accounting.AccountKind.None;
            inputData.AccountCalculationKind = Dorlevel.DAL.Core.Accounting.AccountCalculationKind.Monthly;
            inputData.PrintStandardReportCaption = true;
            inputData.IncludeZeroBalance = true;

            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
            inputData.Printer.Orientation = PrinterOrientation.Portrait;
        }
    }
}
