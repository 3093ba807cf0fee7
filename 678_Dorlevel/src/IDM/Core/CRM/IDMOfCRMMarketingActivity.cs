/*
 * Input definition for the marketing activity list report. It supplies the report's caption
 * resource, its class name from the report catalog, and default filter values, building on
 * RDMOfTSCommon.
 */
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.BLL.Core.Common;
using Dorlevel.Core.Date;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.IDM.Core.Common;

namespace Dorlevel.IDM.Core.CRM
{
    public class IDMOfCRMMarketingActivity : RDMOfTSCommon<IFDOfCrmMarketingAct>
    {
        /// <summary>
        /// ReportCaption Override
        /// </summary>
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, 902);
        }

        /// <summary>
        /// Only the end-date range is defaulted, to DateCoreLib's year start and year end; the
        /// other input fields keep their values.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCrmMarketingAct inputData)
        {
            inputData.EndDateBegin = DateCoreLib.BeginOfYear;
            inputData.EndDateEnd = DateCoreLib.EndOfYear;
        }

        public override string ReportClassName
        {
            get
            {
                return Catalogs.Report.Core.CRM.MARKETING_ACTIVITY_LIST;
            }
        }
        
        #region Constructors
        public IDMOfCRMMarketingActivity() : base() { }
        #endregion Constructors
    }
}
