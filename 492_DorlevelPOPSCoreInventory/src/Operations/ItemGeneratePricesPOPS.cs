using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory.Operations;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Inventory.Operations
{
    /// <summary>
    /// Criteria of the item price generation: the item selection (item, group and special codes,
    /// variant items) and the price options the page passes on to the inventory BLL. The options
    /// have no caption of their own; the page labels them.
    /// </summary>
    public class ItemGeneratePricesPOPS : NECOPOPS
    {
        /// <summary>
        /// Passing ItemGeneratePricesID ties the fields below to that type.
        /// </summary>
        public ItemGeneratePricesPOPS()
            : base(typeof(ItemGeneratePricesID))
        {
        }

        /// <summary>
        /// Each field gets a fresh NECOPOPForInput, so no setting carries over from the one before.
        /// Unlike CommonInventoryFilterPOPS, none of these fields sets a CodeID or a validation.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForInput pop = null;

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 506);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_MASTER_CODE, "STOK_KODU"));
            // The item code allows 35 characters. The group code and Code1 to Code5 allow 8.
            pop.MaxLength = 35;
            Add("ItemCode", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 446);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_GRP_CODE, "GRUP_KOD"));
            pop.MaxLength = 8;
            Add("GroupCode", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 447);
            // Code1 to Code5 each use their own lookup, but all of them return the GRUP_KOD
            // column.
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_1, "GRUP_KOD"));
            pop.MaxLength = 8;
            Add("Code1", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 448);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_2, "GRUP_KOD"));
            pop.MaxLength = 8;
            Add("Code2", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 449);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_3, "GRUP_KOD"));
            pop.MaxLength = 8;
            Add("Code3", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 450);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_4, "GRUP_KOD"));
            pop.MaxLength = 8;
            Add("Code4", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 451);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_5, "GRUP_KOD"));
            pop.MaxLength = 8;
            Add("Code5", pop);

            // The page shows the two variant fields only when variant configuration is on.
            Add("ListJustVariantItems", new NECOPOPForInput());

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 1988);
            // VariantCode sets no MaxLength, unlike the other code fields.
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CONFIGURATION_MASTER, "YAPKOD"));
            Add("VariantCode", pop);

            // The price options below take no caption, lookup or length limit.
            Add("PriceTypeList", new NECOPOPForInput());
            Add("IncludeSegment", new NECOPOPForInput());
            Add("IncludeWHTransfer", new NECOPOPForInput());
            Add("IncludeWayBills", new NECOPOPForInput());
            Add("IncludeReturns", new NECOPOPForInput());
            Add("IncludeOpeningTrans", new NECOPOPForInput());
            Add("UpdatePurcPrices", new NECOPOPForInput());
            Add("PurcPriceTypeList", new NECOPOPForInput());
        }
    }
}
