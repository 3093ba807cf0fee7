/*
 * Specializes ReportingGroupLUUI for CRMSkyAktTipPOPS and CRMSkyAktTipDAL, adding only a caption
 * built from a fixed language resource pair.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMSikayetAktiviteTipLUUI : ReportingGroupLUUI<CRMSkyAktTipPOPS, CRMSkyAktTipDAL>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 1052);
        }
    }
}
