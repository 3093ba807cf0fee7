/*
 * Report input manager for the CRM sales list. It sets the default date range to DateCoreLib's
 * begin and end of year and supplies the caption language resource and the catalog report class
 * name.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.IDM.Core.CRM
{
    public class IDMOfCRMSales : RDMOfTSCommon<IFDOfCrmSales>
    {
        /// <summary>
        /// Overwrites both date bounds on inputData, so any values set earlier are replaced by
        /// DateCoreLib.BeginOfYear and DateCoreLib.EndOfYear.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCrmSales inputData)
        {
            inputData.DateLowerBound = Dorlevel.Core.Date.DateCoreLib.BeginOfYear;
            inputData.DateUpperBound = Dorlevel.Core.Date.DateCoreLib.EndOfYear;
        }

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42,400);
        }

        public override string ReportClassName
        {
            get
            {
                return Catalog.Catalogs.Report.Core.CRM.SALES_LIST;
            }
        }
    }
}
