/*
 * Reuses ReportingGroupLUUI for SikayetGrupPOPS records read through CRMSkyGrupDAL, replacing only
 * the caption; everything else comes from the base.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMSkyGrupLUUI : ReportingGroupLUUI<SikayetGrupPOPS, CRMSkyGrupDAL>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(FormTypes.CRM, 963);
        }
    }
}
