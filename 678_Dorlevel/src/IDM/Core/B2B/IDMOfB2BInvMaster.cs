/*
 * Report definition for the B2B inventory master report. It supplies the caption language
 * resource, the report class name from the catalog, and default print options that turn on company
 * name, page number and timestamp printing and fit the report to the page.
 */
using Dorlevel.Core;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Database.DAL;
using Dorlevel.Catalog;

namespace Dorlevel.IDM.Core.B2B
{
    public class IDMOfB2BInvMaster : RDMOfTSCommon<IFDOfB2BInvMaster>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(44, 1273);
        }

        protected override void DoSetDefaultValues(IFDOfB2BInvMaster inputData)
        {
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
            inputData.Report.FitToPage = true;
        }

        public override string ReportClassName
        {
            get { return Catalogs.Report.Core.B2B.INV_MASTER; }
        }
    }
}
