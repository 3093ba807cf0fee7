/*
 * Binds STOKANAPOPS through TSNECOUI to INV_MASTER, the same business object that StSabitGridUI
 * uses for its grid.
 */
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Common;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Inventory
{
    public class StokAnaUI : TSNECOUI<STOKANAPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_MASTER; }
        }

        public override LanguageResource Caption
        {
            // Uses the same bare LanguageResource(1) caption as StTumDetayUI, so the two classes
            // share one caption.
            get { return new LanguageResource(1); }
        }
    }
}
