using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Common;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    /// <summary>
    /// Pick list of CRM sales levels (Catalogs.LookUp.Core.CRM.CRM_SALE_LEVELS). The levels are a
    /// reporting group (code SATASAMAKOD, description ACIKLAMA), so grid and sort columns come from
    /// ReportingGroupLUUI; the caption is that of the code column.
    /// </summary>
    public class CRMSatAsamasiLUUI : ReportingGroupLUUI<ReportingGroupPOPS<CRMSatAsamasiDAL>, CRMSatAsamasiDAL>
    {
        public override LanguageResource GetCaption()
        {
            return NECOPOPS["Code"].LanguageResource;
        }
    }
}
