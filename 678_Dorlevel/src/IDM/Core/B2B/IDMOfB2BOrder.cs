/*
 * Configures the B2B order report. Its caption comes from a B2B module language resource and its
 * report class name from the catalog. Its input date range defaults to DateCoreLib's BeginOfYear
 * through EndOfYear.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B.Reports;

namespace Dorlevel.IDM.Core.B2B
{
    public class IDMOfB2BOrder : Dorlevel.IDM.Core.Common.RDMOfTSCommon<IFDOfB2BOrder>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(Dorlevel.Packages.PackageModuleType.BMODULE_B2B, 1378);
        }

        protected override void DoSetDefaultValues(IFDOfB2BOrder inputData)
        {
            inputData.DateLowerBound = Dorlevel.Core.Date.DateCoreLib.BeginOfYear;
            inputData.DateUpperBound = Dorlevel.Core.Date.DateCoreLib.EndOfYear;
        }

        public override string ReportClassName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.Report.Core.B2B.ORDER_DETAILED_OR_SUMMARY;
            }
        }
    }
}
