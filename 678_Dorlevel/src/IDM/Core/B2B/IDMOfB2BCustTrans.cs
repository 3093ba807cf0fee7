/*
 * Report manager for B2B customer transactions that supplies the report caption, the catalog
 * report class name and the default date range.
 */
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.B2B.Reports;

namespace Dorlevel.IDM.Core.B2B
{
    public class IDMOfB2BCustTrans : RDMOfTSCommon<IFDOfB2BCustTransaction>
    {
        #region DoSetDefaultValues...

        protected override Dorlevel.Core.LanguageResource DoGetReportCaptionLangRes()
        {
            return new Dorlevel.Core.LanguageResource(44, 1361);
        }

        protected override void DoSetDefaultValues(IFDOfB2BCustTransaction inputData)
        {
            // The filter defaults to the whole year, from DateCoreLib's BeginOfYear to its
            // EndOfYear.
            inputData.DateLowerBound = Dorlevel.Core.Date.DateCoreLib.BeginOfYear;
            inputData.DateUpperBound = Dorlevel.Core.Date.DateCoreLib.EndOfYear;
        }

        #endregion

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.B2B.CUST_TRANS; }
        }

    }
}
