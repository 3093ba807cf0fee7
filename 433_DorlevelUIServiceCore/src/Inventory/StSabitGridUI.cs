/*
 * Builds an Inventory grid over StSabitPOPS that shows three columns, KODU, ADI and Price1, in
 * that order. It points at INV_MASTER, the same business object as StokAnaUI, so both read through
 * one business object with different POPS types.
 */
using System.Collections;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Common;

namespace Dorlevel.UIService.Core.Inventory
{
    public class StSabitGridUI : GridNECOUI<StSabitPOPS>
    {
        public override System.Collections.Generic.IEnumerable<NECOPOP> GridColumns
        {
            get 
            {
                yield return NECOPOPS["KODU"];
                yield return NECOPOPS["ADI"];
                yield return NECOPOPS["Price1"];
                yield break;
            }
        } 
        public override LanguageResource Caption
        {
            // Unlike the bare LanguageResource(1) in StokAnaUI, this caption names the Inventory
            // module and the Stok_Listesi label.
            get { return new LanguageResource((int)ModuleKind.Inventory, (int)LanguageLabels.Stok_Listesi); }
        }



        public override string BusinessObjectTypeName
        {
            get 
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_MASTER;
            }
        }
    }
}
