using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// Item card: the extended stock item fields bound to ItemEDAL, with the supplemental record
    /// (StSabitEkEkrPOPS) and the item note (StokBilPOPS) nested under the ItemEDAL property names
    /// "Supplemental" and "ItemInfo", so the card reads them as "Supplemental.UseType" and
    /// "ItemInfo.ItemInfo".
    /// </summary>
    public class ItemRegistrationPOPS : TblStSabitExtendedPOPS
    {
        public ItemRegistrationPOPS()
            : base(typeof(ItemEDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();

            // The branch availability flag has no caption of its own.
            Add("EntityBranchAvail", new NECOPOPForDAL());

            Add("Supplemental", new StSabitEkEkrPOPS());
            Add("ItemInfo", new StokBilPOPS());
        }
    }
}
