/*
 * Specializes the common report-sharing UI with a concrete business-object type name. The
 * inherited delete and insert calls then go to that object, and the class adds a lookup of
 * sharings by report.
 */
namespace Dorlevel.UIService.Core.Common
{    
    using static Dorlevel.Catalog.Catalogs.DM.Core.Common;    
    using static Dorlevel.Catalog.Catalogs.DM.Common;    
    using static Dorlevel.Catalog.Catalogs.BLL.Core.Common;
    using Dorlevel.Core.UI.Actions;    
    using Dorlevel.Core.UI;
    using Dorlevel.POPS.Core.Common;
    using Dorlevel.DAL.Core.Common;
    using Dorlevel.UIService.Common;
    using Dorlevel.Core;

    public class ReportSharingTSUI : ReportSharingCommonUI
    {
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.Common.TBLREPORTSHARING_DM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(3719); }
        }

        /// <summary>
        /// This lookup targets REPORTSHARING_DM, not the TBLREPORTSHARING_DM returned by
        /// BusinessObjectTypeName. The result is null if it is not a ReportSharingTSDAL.
        /// </summary>
        public ReportSharingTSDAL GetReportSharingsByRepID(int repID) {
            return this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Common.REPORTSHARING_DM, 
                "GetReportSharingsByRepID", repID) as ReportSharingTSDAL;
        }
    }
    
}
