/*
 * Adapts the shared graphic filter set to a product sales report. After the base setup, DoInit
 * adds an inventory code range and a selection criterion, then points the group bounds and the
 * five code range bounds at inventory catalogs. CODE_GROUP and CODE_1 to CODE_5 resolve through
 * the static import of the Inventory code catalog. The same names therefore mean customer codes in
 * CurrOpenAccountGraphicPOPS and inventory codes here.
 */
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.Code.Core.Inventory;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B.Reports;

namespace Dorlevel.POPS.Core.B2B.Reports
{
    public class ProductSalesGraphicPOPS : ProductSalesCurrOpenAccountGraphicPOPS
    {
        /// <summary>
        /// The type passed here is the only difference from CurrOpenAccountGraphicPOPS during
        /// construction.
        /// </summary>
        public ProductSalesGraphicPOPS()
            : base(typeof(IDOfProductSalesGraphic))
        {
        }

        protected override void DoInit()
        {
            // Runs before the indexer accesses below, which expect the group and code bound
            // entries to be present already.
            base.DoInit();

            // Lower bound of the stock code range; it is limited to 35 characters, and its lookup
            // takes values from the STOK_KODU column of INV_MASTER_CODE.
            NECOPOPForDAL dal = new NECOPOPForDAL();
            dal.LanguageResource = new LanguageResource(241);

            dal.LookUps.Add(new POPForLookUp(INV_MASTER_CODE, "STOK_KODU"));
            dal.MaxLength = 35;
            Add("InventoryCodeLB", dal);

            // The upper bound repeats the lower bound's settings, so both ends share one label,
            // lookup and length limit.
            dal = new NECOPOPForDAL();
            dal.LanguageResource = new LanguageResource(241);

            dal.LookUps.Add(new POPForLookUp(INV_MASTER_CODE, "STOK_KODU"));
            dal.MaxLength = 35;
            Add("InventoryCodeUB", dal);

            // Added before the overrides below, while CurrOpenAccountGraphicPOPS adds its Criteria
            // entry last.
            dal = new NECOPOPForDAL();              //Seçim Kriteri 
            dal.LanguageResource = new LanguageResource(ModuleLanguages.B2B, 1346);
            Add("Criteria", dal);

            // Every group and code bound below points its lookup at the GRUP_KOD column, but the
            // catalog changes with the level: INV_GRP_CODE for the group, INV_CODE_n for code n.
            this["GroupCodeLowerBound"].LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 446);
            this["GroupCodeLowerBound"].LookUps.Add(new POPForLookUp(INV_GRP_CODE, "GRUP_KOD"));
            this["GroupCodeLowerBound"].CodeID = CODE_GROUP;

            this["GroupCodeUpperBound"].LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 446);
            this["GroupCodeUpperBound"].LookUps.Add(new POPForLookUp(INV_GRP_CODE, "GRUP_KOD"));
            this["GroupCodeUpperBound"].CodeID = CODE_GROUP;

            // Labels rise with the level, from 447 for Code1 to 451 for Code5 in the Inventory
            // module, so Code4 uses 450 together with INV_CODE_4 and CODE_4.
            this["Code1LowerBound"].LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 447);
            this["Code1LowerBound"].LookUps.Add(new POPForLookUp(INV_CODE_1, "GRUP_KOD"));
            this["Code1LowerBound"].CodeID = CODE_1;

            this["Code1UpperBound"].LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 447);
            this["Code1UpperBound"].LookUps.Add(new POPForLookUp(INV_CODE_1, "GRUP_KOD"));
            this["Code1UpperBound"].CodeID = CODE_1;

            this["Code2LowerBound"].LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 448);
            this["Code2LowerBound"].LookUps.Add(new POPForLookUp(INV_CODE_2, "GRUP_KOD"));
            this["Code2LowerBound"].CodeID = CODE_2;

            this["Code2UpperBound"].LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 448);
            this["Code2UpperBound"].LookUps.Add(new POPForLookUp(INV_CODE_2, "GRUP_KOD"));
            this["Code2UpperBound"].CodeID = CODE_2;

            this["Code3LowerBound"].LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 449);
            this["Code3LowerBound"].LookUps.Add(new POPForLookUp(INV_CODE_3, "GRUP_KOD"));
            this["Code3LowerBound"].CodeID = CODE_3;

            this["Code3UpperBound"].LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 449);
            this["Code3UpperBound"].LookUps.Add(new POPForLookUp(INV_CODE_3, "GRUP_KOD"));
            this["Code3UpperBound"].CodeID = CODE_3;

            this["Code4LowerBound"].LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 450);
            this["Code4LowerBound"].LookUps.Add(new POPForLookUp(INV_CODE_4, "GRUP_KOD"));
            this["Code4LowerBound"].CodeID = CODE_4;

            this["Code4UpperBound"].LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 450);
            this["Code4UpperBound"].LookUps.Add(new POPForLookUp(INV_CODE_4, "GRUP_KOD"));
            this["Code4UpperBound"].CodeID = CODE_4;

            this["Code5LowerBound"].LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 451);
            this["Code5LowerBound"].LookUps.Add(new POPForLookUp(INV_CODE_5, "GRUP_KOD"));
            this["Code5LowerBound"].CodeID = CODE_5;

            this["Code5UpperBound"].LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 451);
            this["Code5UpperBound"].LookUps.Add(new POPForLookUp(INV_CODE_5, "GRUP_KOD"));
            this["Code5UpperBound"].CodeID = CODE_5;
        }
    }
}
