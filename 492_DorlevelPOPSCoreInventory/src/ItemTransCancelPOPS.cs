using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// Item transaction cancel operation. Its input data (ItemTransCancelID) carries no fields, so
    /// the map stays empty.
    /// </summary>
    public class ItemTransCancelPOPS : NECOPOPS
    {
        public ItemTransCancelPOPS()
            : base(typeof(ItemTransCancelID))
        {
        }

        protected override void DoInit()
        {
        }
    }
}
