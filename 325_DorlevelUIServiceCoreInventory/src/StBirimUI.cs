/*
 * Reads and saves an item's unit scale data by sending the item code to services on the STBIRIM
 * type, which is also this form's metadata type. GetScaleUnits and SaveScaleUnits exchange the
 * same StBirimDAL type, so a value that was read can be edited and passed back for the same item
 * code.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Catalog;


namespace Dorlevel.UIService.Core.Inventory
{
    public class StBirimUI: TSNECOUI<StBirimPOPS>
    {
        /// <summary>
        /// Nesne metadası olarak kullanılacak tipin ismini döner
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Inventory.STBIRIM; }
        }

        /// <summary>
        /// Bileşenin ismi
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(ContentKey.INVENTORY_REPORTS, CaptionKey.INV_ITEM_UNITS_FORM_DESCLABEL); }
        }

        /// <summary>
        /// Birim bilgisini saklar.
        /// </summary>
        public void SaveScaleUnits(string itemCode, StBirimDAL scales)
        {
            // The item code and the units object are passed as two separate arguments, and the
            // object is sent as given with no null check here.
            InvokeBll(Catalogs.DM.Core.Inventory.STBIRIM, "SaveScaleUnits", itemCode, scales);
        }

        /// <summary>
        /// Ölçeklendirme servisi.
        /// </summary>
        public StBirimDAL GetScaleUnits(string itemCode)
        {
            // The service called is GetItemUnits, not GetScaleUnits; the as cast gives null
            // instead of throwing when the reply is null or not a StBirimDAL, so callers must
            // check for null.
            return InvokeBll(Catalogs.DM.Core.Inventory.STBIRIM, "GetItemUnits", itemCode) as StBirimDAL;
        }
    }
}
