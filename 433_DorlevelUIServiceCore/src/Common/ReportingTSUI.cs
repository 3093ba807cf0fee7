using RCPOPS = Dorlevel.POPS;
using RCDALS = Dorlevel.DAL.Common;
using Dorlevel.UIService.Common;
using RCCatalogFramework = Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Common
{
    public class ReportingTSUI : ReportingCommonUI
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Common.REPORTINGRIGHTSTS_DM; }
        }

        /// <summary>
        /// Deletion goes to REPORTINGTS_DM, which is a different catalog entry from
        /// BusinessObjectTypeName.
        /// </summary>
        public override void DeleteReport(int ReportId)
        {
            InvokeBll(RCCatalogFramework.Catalogs.DM.Core.Common.REPORTINGTS_DM, "DeleteReport", ReportId);
        }

        /// <summary>
        /// The report body is read from REPORTINGCONTENTTS_DM; a result that is not a T comes back
        /// as null.
        /// </summary>
        public override T GetActiveReport<T>(int ReportId)
        {
            return InvokeBll(RCCatalogFramework.Catalogs.DM.Core.Common.REPORTINGCONTENTTS_DM, "GetActiveReport", ReportId) as T;
        }
    }
}
