/*
 * Report DM for the monthly summary; its defaults read the start month from the accounting module
 * parameters through a service call.
 */
using System;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Core;
using Dorlevel.WCF.WFDMService;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.DM.Core.Accounting;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database;
using Dorlevel.WCF;

namespace Dorlevel.IDM.Core.Accounting
{
    public class IDMOfMonthlySummary :
        RDMOfTSCommon<IFDOfMonthlySummary>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(12, 111);
        }

        public override string ReportClassName
        {
            get { return Report.Core.Accounting.MONTHLY_SUMMARY; }
        }

        protected override void DoSetDefaultValues(IFDOfMonthlySummary inputData)
        {
            inputData.AccountNameType = Dorlevel.DAL.Core.Common.AccountNameType.Turkish;
            using (var svcClient = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                MUHAPRMDAL muhaprmDAL = svcClient.Channel.GetModuleParameter(LogonDetail.currentLogonDetail,MUH_PARAM) as MUHAPRMDAL;
                // StartMonth is used only in the range 1 to 11; 0, negatives and 12 or more fall
                // back to 1. For example, StartMonth 4 gives months 4 to 12, and StartMonth 12
                // gives months 1 to 12.
                inputData.BeginMonth = (muhaprmDAL.StartMonth <=0 || muhaprmDAL.StartMonth>=12)? 1 : muhaprmDAL.StartMonth;
            }
            // The range always ends at month 12 of the current year, with adjusted values printed.
            inputData.EndMonth = 12;
            inputData.IncludeBranchesOrEntities = false;
            inputData.PrintAdjustedValues = true;
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
            inputData.Year = DateTime.Now.Year;
        }
    }
}
