/*
 * Report DM for the general ledger: it supplies the report class, its caption resource and default
 * input values.
 */
using System;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Core;
using Dorlevel.WCF.WFDMService;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.IDM.Core.Accounting
{
    public class IDMOfGeneralLedger :
        RDMOfTSCommon<IFDOfGeneralLedger>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(12, 229);
        }

        public override string ReportClassName
        {
            get { return Report.Core.Accounting.GENERAL_LEDGER; }
        }

        protected override void DoSetDefaultValues(IFDOfGeneralLedger inputData)
        {
            // The date range covers the whole current year, from January 1 to December 31 of the
            // local date's year.
            inputData.AccountDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.AccountDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            // Names are Turkish, branches and entities are left out, and ActiveInDateInterval and
            // PageBreakOnAccountCode are both switched on.
            inputData.AccountNameType = Dorlevel.DAL.Core.Common.AccountNameType.Turkish;
            inputData.IncludeBranchesOrEntities = false;
            inputData.ActiveInDateInterval = true;
            inputData.PageBreakOnAccountCode = true;

            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }
    }
}
