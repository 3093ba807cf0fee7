/*
 * Binds CRMPazAltAktPOPS through TSNECOUI to CRM_MARKETINGACTIVITYNOTESCRDM with caption CRM
 * resource 148, the same type and caption UICRMPazAltAktUI uses; nothing else is added.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMPazAltAktUI : TSNECOUI<CRMPazAltAktPOPS>
    {

        public override string BusinessObjectTypeName
        {
            get { return CRM_MARKETINGACTIVITYNOTESCRDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 148); }
        }
    }
}
