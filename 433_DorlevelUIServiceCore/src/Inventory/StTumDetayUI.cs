/*
 * Binds STTUMDETAYPOPS to the INV_ALLDETAIL business object through TSNECOUI.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Common;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Inventory
{
    public class StTumDetayUI : TSNECOUI<STTUMDETAYPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_ALLDETAIL; }
        }

        public override LanguageResource Caption
        {
            // The caption uses the single-argument LanguageResource constructor with no
            // ModuleKind, the same way StokAnaUI builds its caption.
            get { return new LanguageResource(1); }
        }
    }
}
