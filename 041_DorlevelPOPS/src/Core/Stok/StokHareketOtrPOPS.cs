/*
 * Describes two entries for StHarDAL, which the constructor passes to NECOPOPS. Code is labelled
 * from the Inventory WAREHOUSE resource and tied to the warehouse code ID; DocumentNo gets only a
 * label.
 */
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;

namespace Dorlevel.POPS.Core.Stok
{
    public class StokHareketOtrPOPS : NECOPOPS
    {
        public StokHareketOtrPOPS() : base(typeof(StHarDAL)) { }

        protected override void DoInit()
        {
            NECOPOPForDAL item;
            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Inventory, (int)ResourceCls.InventoryLanguageItems.WAREHOUSE); 
            // Code sets CodeID but adds no POPCodeIDValidation, unlike the code-ID entries in the
            // invoice set.
            item.CodeID = Catalogs.Code.Core.Inventory.WAREHOUSE_CODE;
            Add("Code", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Inventory, (int)ResourceCls.InventoryLanguageItems.DOCUMENT_NO); 
            Add("DocumentNo", item);
        }
    }
}
