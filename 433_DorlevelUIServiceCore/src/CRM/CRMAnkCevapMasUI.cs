/*
 * Binds the CRMAnkCevapMasEPOPS properties to a business object through NECOUI, overriding only
 * the object name and the caption.
 */
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Common;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMAnkCevapMasUI : NECOUI<CRMAnkCevapMasEPOPS>
    {
        public override string BusinessObjectTypeName
        {
            // This is a hand-written assembly-qualified type name rather than a catalog constant,
            // so the compiler does not catch a move or rename of that type.
            get { return "Dorlevel.DM.Core.CRM.CRMAnkCevapMasEDM, RCBusiness"; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Anket_Sonuclari); }
        }
    }
}
