/*
 * An inventory filter screen that fixes InventoryFilterUI's type parameters to
 * InvTransactionListPOPS and IFDOfInvTransactionList. It also supplies the screen's IDM business
 * object name and caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.Enums;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;

namespace Dorlevel.UIService.Core.Inventory
{
    public class InvTransactionListFilterUI : InventoryFilterUI<InvTransactionListPOPS, IFDOfInvTransactionList>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.Inventory.INVENTORY_TRANSACTION_LIST; }
        }

        public override LanguageResource Caption
        {
            get
            {
                // The caption is the INVTRANSACTIONLIST entry of the Inventory module's resources.
                return new LanguageResource((int)Modules.Inventory, (int)InventoryResources.INVTRANSACTIONLIST );
            }
        }

    }
}
