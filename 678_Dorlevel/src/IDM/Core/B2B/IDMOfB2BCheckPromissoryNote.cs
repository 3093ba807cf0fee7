/*
 * Report model for the B2B check and promissory note report. It supplies the report caption
 * resource and takes the report class name from the catalog. It also sets the default date range
 * from the DateCoreLib year bounds.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.IDM.Core.Common;

namespace Dorlevel.IDM.Core.B2B
{
    /// <summary>
    /// Cek senet raporlari icin IFaceDataModel sinifi
    /// </summary>
    public class IDMOfB2BCheckPromissoryNote : RDMOfTSCommon<IFDOfB2BCheckPromissoryNote>
    {
        #region Overridables

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(44, 1278);
        }

        protected override void DoSetDefaultValues(IFDOfB2BCheckPromissoryNote inputData)
        {
            // The default range runs from DateCoreLib.BeginOfYear to DateCoreLib.EndOfYear;
            // callers can override it afterwards.
            inputData.DateLowerBound = Dorlevel.Core.Date.DateCoreLib.BeginOfYear;
            inputData.DateUpperBound = Dorlevel.Core.Date.DateCoreLib.EndOfYear;
        }

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.B2B.CHECK_PNOTE; }
        }

        #endregion
    }
}
