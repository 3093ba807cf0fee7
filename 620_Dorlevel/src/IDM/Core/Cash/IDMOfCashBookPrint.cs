/*
 * Input definition for the cash book report: it names the report class, picks its caption resource
 * and sets the default print options.
 */
using Dorlevel.DAL.Core.Cash.Reports;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.IDM.Core.Common;

namespace Dorlevel.IDM.Core.Cash
{
    public class IDMOfCashBookPrint : RDMOfTSCommon<IFDOfCashBookPrint>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(6, 163);
        }

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.Cash.CASH_BOOKPRINT; }
        }

        protected override void DoSetDefaultValues(IFDOfCashBookPrint inputData)
        {
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
            // The report date defaults to today, with no time part.
            inputData.CashDate = System.DateTime.Today;
        }
    }
}
