/*
 * Exposes the item transaction cancel operation, bound to the INV_TRANS type, as one service call
 * whose bool reply is returned.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Inventory
{
    public class ItemTransCancelUI : NECOUI<ItemTransCancelPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Inventory.INV_TRANS; }
        }

        public bool CancelTransactions()
        {
            // Targets BusinessObjectTypeName, so changing that property also redirects this call;
            // no arguments are sent.
            return (bool)InvokeBll(BusinessObjectTypeName, "CancelItemTransactions");
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(ContentKey.ITEM_OPERATIONS, CaptionKey.INV_ITEM_TRANS_CANCEL); }
        }
    }
}
