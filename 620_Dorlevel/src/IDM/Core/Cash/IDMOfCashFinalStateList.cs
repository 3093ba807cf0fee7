/*
 * Input definition for the cash final state list report, supplying its report class name, caption
 * resource and default print options.
 */
using Dorlevel.DAL.Core.Cash.Reports;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.IDM.Core.Common;

namespace Dorlevel.IDM.Core.Cash
{
    public class IDMOfCashFinalStateList : RDMOfTSCommon<IFDOfCashFinalStateList>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(6, 159);
        }

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.Cash.CASH_FINAL_STATE_LIST; }
        }

        protected override void DoSetDefaultValues(IFDOfCashFinalStateList inputData)
        {
            // Company name, page number and timestamp printing are on by default; unlike the cash
            // book report, this one sets no default date.
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }
    }
}
