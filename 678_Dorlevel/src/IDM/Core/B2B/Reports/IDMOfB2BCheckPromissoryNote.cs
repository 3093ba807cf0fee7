/*
 * Input model for a B2B check and promissory note report. It supplies the caption resource and a
 * catalog report class name, and it defaults the date filter to DateCoreLib's BeginOfYear and
 * EndOfYear.
 */
using Dorlevel.Core;

namespace Dorlevel.IDM.Core.B2B.Reports
{
    public class IDMOfB2BCheckPromissoryNote : Dorlevel.IDM.Core.Common.RDMOfTSCommon<Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BCheckPromissoryNote>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(44, 1278);
        }

        protected override void DoSetDefaultValues(Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BCheckPromissoryNote inputData){
            inputData.DateLowerBound = Dorlevel.Core.Date.DateCoreLib.BeginOfYear;
            inputData.DateUpperBound = Dorlevel.Core.Date.DateCoreLib.EndOfYear;
        }

        public override string ReportClassName {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.B2B.CHECK_PNOTE; }
        }
    }
}
