/*
 * A grid screen over UISTOKANAPOPS that shows five columns, each fetched by a string key from
 * NECOPOPS. It uses the UI_INV_MASTER business object name and the shared CommonNECO caption.
 */
using System.Collections.Generic;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Inventory;


namespace Dorlevel.UIService.Core.Inventory
{
    public class B2BStokAnaGridUI : GridNECOUI<UISTOKANAPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Inventory.UI_INV_MASTER; }
        }

        public override IEnumerable<NECOPOP> GridColumns {
            get
            {
                // The keys here are string literals rather than constants, and the grid shows the
                // columns in the order they are yielded.
                yield return NECOPOPS["AddItem"];
                yield return NECOPOPS["CODE"];
                yield return NECOPOPS["NAME"];
                yield return NECOPOPS["BALANCE"];
                yield return NECOPOPS["SCALE_BR1"];
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)ProjectNameSpace.CommonNECO); }
        }
    }
}
