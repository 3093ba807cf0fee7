/*
 * Runs price regeneration for inventory items as a single call on INVENTORY_BLL. It forwards the
 * price type, the purchase price choices, an item filter and five include flags chosen on the
 * screen, then returns the bool reply.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Inventory.Operations;
using Dorlevel.DAL.Core.Inventory.Operations;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Inventory.Operations
{
    /// <summary>
    /// Fiyatlarin Yenilenmesi Spool
    /// </summary>
    public class ItemGeneratePricesUI : NECOUI<ItemGeneratePricesPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.BLL.Core.Inventory.INVENTORY_BLL; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(ContentKey.ITEM_OPERATIONS, CaptionKey.INV_ITEM_GENERATE_PRICES); }
        }

        public bool GeneratePrices(GeneratePriceType gPriceType,
                                   bool updatePurcPrice,
                                   PurchasePriceType purcPriceType,
                                   ItemGenericFilter itemFilter,
                                   bool incOpeningTrans,
                                   bool incWhTransfer,
                                   bool incWayBills,
                                   bool incReturns,
                                   bool incSegment)
        {
            // Arguments are forwarded by position in parameter order, so reordering the parameters
            // here or on the service changes which flag reaches which slot; the reply is unboxed
            // to bool and throws if it is null or not a bool.
            return (bool)InvokeBll(this.BusinessObjectTypeName, "GeneratePrices",  gPriceType, updatePurcPrice, purcPriceType, itemFilter, incOpeningTrans, incWhTransfer, incWayBills, incReturns, incSegment);
        }
    }
}
