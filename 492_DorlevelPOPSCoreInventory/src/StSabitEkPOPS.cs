/*
 * Builds the table of per-field display and validation definitions for an inventory record. DoInit
 * creates one NECOPOPForDAL per field and fills in a label resource plus whichever of a length
 * limit, code binding, validations, lookups, dynamic-component flag and render condition the field
 * needs. It then registers the definition under the field's name with Add. The DAL type handed to
 * the NECOPOPS base decides which data class the table belongs to. The Type constructor lets a
 * subclass reuse this field set with its own DAL and extend it in its own DoInit after calling
 * this one.
 */
namespace Dorlevel.POPS.Core.Inventory
{
    using System;
    using static Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core.UI;
    using Dorlevel.Core;
    using Dorlevel.Packages;
    using Dorlevel.DAL.Core.Inventory;

    public class StSabitEkPOPS : NECOPOPS
    {
        /// <summary>
        /// Binds the field set to StSabitEkDAL by default.
        /// </summary>
        public StSabitEkPOPS()
            : base(typeof(StSabitEkDAL))
        {
        }

        /// <summary>
        /// Lets a derived set such as StSabitEkEkrPOPS keep the fields registered here while giving
        /// the base a different DAL type.
        /// </summary>
        public StSabitEkPOPS(Type dalType)
            : base(dalType)
        {
        }

        /// <summary>
        /// Each braced block builds a new definition and registers it under the field's key. The
        /// braces scope pop to its own block, so no definition object is shared between two fields.
        /// </summary>
        protected override void DoInit()
        {
            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // Code is capped at 35 characters and ForeignDescription at 100. Neither gets a
                // lookup, a validation or the dynamic-component flag.
                pop.LanguageResource = new LanguageResource(4, 506);
                pop.MaxLength = 35;
                this.Add("Code", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 2562);
                pop.MaxLength = 100;
                this.Add("ForeignDescription", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // Fields with a POPPackageRender entry are tied to the DorlevelEnterprise package
                // for display. Fields without a RenderList entry carry no package condition here.
                pop.LanguageResource = new LanguageResource(4, 1516);
                // From here through UserDefinedNumber8, every field sets IsDynamicComponent and
                // the pmvtLowest package render together. The exceptions are the three
                // costing-group fields, which are dynamic but have no render entry.
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("SpecialExpenditureTax", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 636);
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UseType", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // Every field from here through WEFreeCode follows one pattern: set CodeID, then
                // build a POPCodeIDValidation from it, then add a lookup. WEItemCode and
                // WEFreeCode are among these.
                pop.MaxLength = 35;
                pop.LanguageResource = new LanguageResource(4, 552);
                // CodeID has to be assigned before the next line, because POPCodeIDValidation
                // receives whatever pop.CodeID holds when it is constructed. If the validation
                // were built first, it would get the earlier value.
                pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CostAccount.COST_GROUP_CODE;
                // Every validation in this file is registered under the same InventoryRegistration
                // key.
                pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
                // The lookup source is the cost-group lookup named like the CodeID, with GRUPKOD
                // and ISIM as its two columns.
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.CostAccounting.COST_GROUP_CODE, "GRUPKOD", "ISIM"));
                pop.IsDynamicComponent = true;
                this.Add("CostingGroup", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // This is the same definition as CostingGroup plus POPRequiredValidation. It is
                // the only required-value rule added anywhere in this file, and it uses the same
                // InventoryRegistration key as the code check.
                pop.MaxLength = 35;
                pop.LanguageResource = new LanguageResource(4, 552);
                pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CostAccount.COST_GROUP_CODE;
                pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
                pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InventoryRegistration"));
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.CostAccounting.COST_GROUP_CODE, "GRUPKOD", "ISIM"));
                pop.IsDynamicComponent = true;
                this.Add("CostingGroupForProduct", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // CostingGroupForOthers repeats CostingGroup exactly. The three costing-group
                // fields share label resource 552, the 35-character limit, the code binding and
                // the lookup, and differ only in their keys and in the required rule on the
                // product variant.
                pop.MaxLength = 35;
                pop.LanguageResource = new LanguageResource(4, 552);
                pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CostAccount.COST_GROUP_CODE;
                pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.CostAccounting.COST_GROUP_CODE, "GRUPKOD", "ISIM"));
                pop.IsDynamicComponent = true;
                this.Add("CostingGroupForOthers", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // The field key is used as spelled here; the DAL and any screens index by this
                // exact string.
                pop.LanguageResource = new LanguageResource(4, 2404);
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("WarehouseExitLoacation", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // WarehouseExpenditure is limited to 15 characters. Its label resource 2405 is
                // also shared by every WE* field further down.
                pop.LanguageResource = new LanguageResource(4, 2405);
                pop.MaxLength = 15;
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("WarehouseExpenditure", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // DistributerCode and SpecialExpenditureTaxValue follow the same
                // dynamic-plus-render pattern with no length limit, lookup or validation.
                pop.LanguageResource = new LanguageResource(4, 1373);
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("DistributerCode", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 1522);
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("SpecialExpenditureTaxValue", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // The eight UserDefinedString fields are identical apart from their keys: they
                // share one label resource and a 50-character limit. Adding a ninth means copying
                // a block and changing only the number in the key.
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.MaxLength = 50;
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedString1", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.MaxLength = 50;
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedString2", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.MaxLength = 50;
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedString3", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.MaxLength = 50;
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedString4", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.MaxLength = 50;
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedString5", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.MaxLength = 50;
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedString6", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.MaxLength = 50;
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedString7", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.MaxLength = 50;
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedString8", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // The eight UserDefinedNumber fields mirror the string ones with the same label
                // resource, but they set no MaxLength.
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedNumber1", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedNumber2", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedNumber3", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedNumber4", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedNumber5", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedNumber6", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedNumber7", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 883);
                pop.IsDynamicComponent = true;
                pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                this.Add("UserDefinedNumber8", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // ScaleUnit1 binds CodeID but adds no validation, so its CodeID is not checked
                // here. ScaleUnit2 sets no CodeID at all. Both use the INV_STBIRIM lookup on
                // OLCUBIRIMI and ACIKLAMA. Their label resources, 2078 and 2079, are reused by
                // StSabitEkEkrPOPS for its name and description fields.
                pop.LanguageResource = new LanguageResource(4, 2078);
                pop.CodeID = Code.Core.Inventory.INV_STBIRIM;
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_STBIRIM, "OLCUBIRIMI", "ACIKLAMA"));
                this.Add("ScaleUnit1", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 2079);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_STBIRIM, "OLCUBIRIMI", "ACIKLAMA"));
                this.Add("ScaleUnit2", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // The WE* fields share label resource 2405. None of them sets IsDynamicComponent
                // or a render entry. Each one pairs a CodeID with a CodeID validation and a
                // lookup. For example, WECostCenterCode checks COST_EXPENDITURE_CODE and looks up
                // MKOD and ACIKLAMA from the lookup with the same name.
                pop.LanguageResource = new LanguageResource(4, 2405);
                pop.CodeID = Code.Core.CostAccount.COST_EXPENDITURE_CODE;
                pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.CostAccounting.COST_EXPENDITURE_CODE, "MKOD", "ACIKLAMA"));
                this.Add("WECostCenterCode", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 2405);
                // Here the CodeID, INVCODE, and the lookup source, INV_MASTER_MAIN, have different
                // names. The lookup returns STOK_KODU and STOK_ADI columns.
                pop.CodeID = Code.Core.Inventory.INVCODE;
                pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_MASTER_MAIN, "STOK_KODU", "STOK_ADI"));
                this.Add("WEItemCode", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 2405);
                // WEFiscalMotherGroupCode and WEFiscalGroupCode use matching CodeID and lookup
                // names, like the costing-group fields.
                pop.CodeID = Code.Core.CostAccount.COST_MAIN_GROUP_CODE;
                pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.CostAccounting.COST_MAIN_GROUP_CODE, "ANAKOD", "ANAISMI"));
                this.Add("WEFiscalMotherGroupCode", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 2405);
                pop.CodeID = Code.Core.CostAccount.COST_GROUP_CODE;
                pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.CostAccounting.COST_GROUP_CODE, "GRUPKOD", "ISIM"));
                this.Add("WEFiscalGroupCode", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 2405);
                // Like WEItemCode, the CodeID here, Customer.CODE, differs in name from the lookup
                // source, CUSTOMER_MASTER_INFO, which returns CARI_KOD and CARI_ISIM.
                pop.CodeID = Code.Core.Customer.CODE;
                pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "InventoryRegistration"));
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
                this.Add("WEFreeCode", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                // WENone carries only the shared label, with no CodeID, lookup or validation.
                pop.LanguageResource = new LanguageResource(4, 2405);
                this.Add("WENone", pop); }
        }
    }
}
