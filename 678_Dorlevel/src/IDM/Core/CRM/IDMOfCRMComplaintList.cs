using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database;
using static Dorlevel.Catalog.Catalogs.Report.Core.CRM;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.IDM.Core.CRM
{
    /// <summary>
    ///     The Input Data Manager for a CRM complaint Report
    /// </summary>
    public class IDMOfCRMComplaintList : RDMOfTSCommon<IFDOfCRMComplaintList>
    {
        #region RDMOfTSCommon Members

        /// <summary>
        /// <see cref="RDMOfTSCommon{gtIFDOfReportParam}.DoGetReportCaptionLangRes"/>
        /// </summary>
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption text is resolved from the language resources by this pair.
            return new LanguageResource(42, 1026);
        }


        /// <summary>
        /// <see cref="RDMOfTSCommon{gtIFDOfReportParam}.DoSetDefaultValues"/>
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCRMComplaintList inputData)
        {
            // By default the complaint date filter covers the whole current year.
            inputData.ComplaintDateLowerBound = Dorlevel.Core.Date.DateCoreLib.BeginOfYear;
            inputData.ComplaintDateUpperBound = Dorlevel.Core.Date.DateCoreLib.EndOfYear;
            // Results are grouped by complaint group code unless the user chooses another grouping.
            inputData.ComplaintListGroupBy = ComplaintListGroupBy.ComplaintGroupCode;
            // All optional detail sections start switched off, so the default report prints
            // complaint rows only.
            inputData.PrintComplaintActivityDetails = false;
            inputData.PrintComplGroupDetails = false;
            inputData.PrintProjectCodeDetails = false;
            inputData.PrintStockTracingInfo = false;
        }

        /// <summary>
        /// <see cref="RDMOfTSCommon{gtIFDOfReportParam}.ReportClassName"/>
        /// </summary>
        public override string ReportClassName
        {
            // Binds this input manager to the complaint list report definition.
            get { return COMPLAINT_LIST; }
        }

        #endregion
    }
}
