/*
 * Report definition for the CRM sales forecast list, which takes IFDOfCrmSalesForecast as input.
 * It names the catalog report class, gives the caption language resource (42, 401) and leaves the
 * input values unchanged, because its default-setting hook is empty.
 */
using Dorlevel.Catalog;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.Common;
using Dorlevel.DM.Core.CRM;
using Dorlevel.IDM.Core.Common;
using Dorlevel.NECO;
using Dorlevel.Packages.Globals;
using RIZCATALOG = Dorlevel.Catalog.Catalogs.Report;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.IDM.Core.CRM
{
    public class IDMOfCRMSalesForecast : RDMOfTSCommon<IFDOfCrmSalesForecast>
    {
        public override string ReportClassName
        {
            get
            {
                // Names the report through a catalog constant, so changing it points the
                // definition at a different report class.
                return RIZCATALOG.Core.CRM.SALES_FORECAST_LIST;
            }
        }
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, 401);
        }

        /// <summary>
        /// Empty on purpose of the override: no default input values are set for this report.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCrmSalesForecast inputData)
        {
        }
    }
}
