/*
 * Builds the parameter form for a report that the generic base binds to
 * IFDOfFreeCostWarehouseReport. DoInit first runs the base setup, then appends seventeen inputs
 * with OrderIndex 1 through 17, each registered by key with Add. The date and balance ranges are
 * lower/upper pairs; each pair shares one label resource, and both ends of each pair are required.
 * The warehouse code is required and is checked with POPCodeIDValidation against its CodeID. Seven
 * of the inputs are dynamic components rendered through POPPackageRender at pmvtLowest.
 */
using Dorlevel.Data;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Inventory.Reports.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory.Reports;

namespace Dorlevel.POPS.Core.Inventory.Reports
{
    public class IFDOfFreeCostWarehouseReportPOPS : CommInvWithProjectCodePOPS<IFDOfFreeCostWarehouseReport>
    {

        protected override void DoInit()
        {
            // This runs first, so the fields from CommInvWithProjectCodePOPS exist before this
            // override adds its own.
            base.DoInit();
            
            // Each field here is declared as null and then assigned on the next line, which has
            // the same effect as initialising it directly.
            NECOPOPForInput fxCost = null;
            fxCost = new NECOPOPForInput();
            {
                fxCost.LanguageResource = new LanguageResource(4, 1391);
                fxCost.OrderIndex = 1;
                // This field is marked dynamic and given a POPPackageRender at pmvtLowest.
                // WarehouseCode, CalculateFromCostAccounting, IncludeBranches, CreateCostOffSet,
                // PurchaseAccount and SalesAccount repeat the same pair.
                fxCost.IsDynamicComponent = true;
                // With no using for Dorlevel.Packages, Packages.PackageMajorVersionType is
                // resolved through the enclosing Dorlevel namespace.
                fxCost.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            }

            Add("FXCost", fxCost);

            NECOPOPForInput costingType = null;
            costingType = new NECOPOPForInput();
            {
                // CostingType carries only a label and an order, with no validation, lookup or
                // render entry.
                costingType.LanguageResource = new LanguageResource(4, 700);
                costingType.OrderIndex = 2;
            }

            Add("CostingType", costingType);

            NECOPOPForInput dateLowerBound = null;
            dateLowerBound = new NECOPOPForInput();
            {
                // This field shares resource (4, 733) with DateUpperBound, so both bounds show the
                // same label. Only the key and the OrderIndex (3 versus 4) tell them apart.
                dateLowerBound.LanguageResource = new LanguageResource(4, 733);
                dateLowerBound.OrderIndex = 3;
                // Both date bounds are required, so neither end of the range can be left empty
                // when validation runs.
                dateLowerBound.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            }

            // this.Add calls the same inherited method as the plain Add calls around it; the
            // prefix changes nothing.
            this.Add("DateLowerBound", dateLowerBound);

            NECOPOPForInput dateUpperBound = null;
            dateUpperBound = new NECOPOPForInput();
            {
                dateUpperBound.LanguageResource = new LanguageResource(4, 733);
                dateUpperBound.OrderIndex = 4;
                dateUpperBound.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            }

            Add("DateUpperBound", dateUpperBound);

            NECOPOPForInput warehouseCode = null;
            warehouseCode = new NECOPOPForInput();
            {
                warehouseCode.LanguageResource = new LanguageResource(4, 556);
                warehouseCode.OrderIndex = 5;
                // CodeID is assigned before POPCodeIDValidation is built from it below, so the
                // validation receives this catalog code and not an unset value.
                warehouseCode.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Inventory.WAREHOUSE_CODE_VALIDATION;

                // This lookup names only the DEPO_KODU column. The item-code lookups in
                // ItemCodeModificationPOPS also pass a second, descriptive column.
                warehouseCode.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_STOKDP_CODE, "DEPO_KODU"));

                // The warehouse code must be present, and it must also pass the code check built
                // from its CodeID.
                warehouseCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
                warehouseCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(warehouseCode.CodeID)));

                warehouseCode.IsDynamicComponent = true;
                warehouseCode.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            }

            Add("WarehouseCode", warehouseCode);


            NECOPOPForInput printItemsWithTransactions = null;
            printItemsWithTransactions = new NECOPOPForInput();
            {
                // The inputs at OrderIndex 6 to 9 carry only a label and an order, with no
                // validation, lookup or render entry.
                printItemsWithTransactions.LanguageResource = new LanguageResource(4, 781);
                printItemsWithTransactions.OrderIndex = 6;
            }

            Add("PrintItemsWithTransactions", printItemsWithTransactions);

            NECOPOPForInput includeItemsWithZeroOnhand = null;
            includeItemsWithZeroOnhand = new NECOPOPForInput();
            {
                includeItemsWithZeroOnhand.LanguageResource = new LanguageResource(4, 759);
                includeItemsWithZeroOnhand.OrderIndex = 7;
            }

            Add("IncludeItemsWithZeroOnhand", includeItemsWithZeroOnhand);

            NECOPOPForInput printReturns = null;
            printReturns = new NECOPOPForInput();
            {
                printReturns.LanguageResource = new LanguageResource(4, 1442);
                printReturns.OrderIndex = 8;
            }

            Add("PrintReturns", printReturns);

            NECOPOPForInput measurementUnit = null;
            measurementUnit = new NECOPOPForInput();
            {
                measurementUnit.LanguageResource = new LanguageResource(4, 757);
                measurementUnit.OrderIndex = 9;
            }

            Add("MeasurementUnit", measurementUnit);

            NECOPOPForInput balanceLowerBound = null;
            balanceLowerBound = new NECOPOPForInput();
            {
                // Like the date pair, the balance bounds share a resource, (4, 1392). Both are
                // required, and they differ only by key and by OrderIndex (10 versus 11).
                balanceLowerBound.LanguageResource = new LanguageResource(4, 1392);
                balanceLowerBound.OrderIndex = 10;
                balanceLowerBound.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
                // NDSType.None is set on the two balance bounds and on no other field in this
                // form.
                balanceLowerBound.NDSType = NDSType.None;
            }
            Add("BalanceLowerBound", balanceLowerBound);

            NECOPOPForInput balanceUpperBound = null;
            balanceUpperBound = new NECOPOPForInput();
            {
                balanceUpperBound.LanguageResource = new LanguageResource(4, 1392);
                balanceUpperBound.OrderIndex = 11;
                balanceUpperBound.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
                balanceUpperBound.NDSType = NDSType.None;
            }

            Add("BalanceUpperBound", balanceUpperBound);



            NECOPOPForInput calculateFromCostAccounting = null;
            calculateFromCostAccounting = new NECOPOPForInput();
            {
                calculateFromCostAccounting.LanguageResource = new LanguageResource(4, 1827);
                calculateFromCostAccounting.OrderIndex = 12;
                calculateFromCostAccounting.IsDynamicComponent = true;
                calculateFromCostAccounting.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            }

            Add("CalculateFromCostAccounting", calculateFromCostAccounting);

            NECOPOPForInput deductCostIssuesWithoutQtyFromReceipts = null;
            deductCostIssuesWithoutQtyFromReceipts = new NECOPOPForInput();
            {
                // This input, at OrderIndex 13, is a plain option. It lacks the dynamic render
                // pair carried by its neighbours at 12 and 14.
                deductCostIssuesWithoutQtyFromReceipts.LanguageResource = new LanguageResource(4, 2147);
                deductCostIssuesWithoutQtyFromReceipts.OrderIndex = 13;
            }

            Add("DeductCostIssuesWithoutQtyFromReceipts", deductCostIssuesWithoutQtyFromReceipts);

            NECOPOPForInput includeBranches = null;
            includeBranches = new NECOPOPForInput();
            {
                includeBranches.LanguageResource = new LanguageResource(4, 956);
                includeBranches.OrderIndex = 14;
                includeBranches.IsDynamicComponent = true;
                includeBranches.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            }

            Add("IncludeBranches", includeBranches);

            NECOPOPForInput createCostOffSet = null;
            createCostOffSet = new NECOPOPForInput();
            {
                createCostOffSet.LanguageResource = new LanguageResource(4, 1826);
                createCostOffSet.OrderIndex = 15;
                createCostOffSet.IsDynamicComponent = true;
                createCostOffSet.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            }

            Add("CreateCostOffSet", createCostOffSet);

            NECOPOPForInput purchaseAccount = null;
            purchaseAccount = new NECOPOPForInput();
            {
                // The purchase and sales accounts close the form at OrderIndex 16 and 17. Both are
                // dynamic, and neither has a validation or a lookup attached.
                purchaseAccount.LanguageResource = new LanguageResource(4, 770);
                purchaseAccount.OrderIndex = 16;
                purchaseAccount.IsDynamicComponent = true;
                purchaseAccount.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));

            }

            Add("PurchaseAccount", purchaseAccount);

            NECOPOPForInput salesAccount = null;
            salesAccount = new NECOPOPForInput();
            {
                salesAccount.LanguageResource = new LanguageResource(4, 772);
                salesAccount.OrderIndex = 17;
                salesAccount.IsDynamicComponent = true;
                salesAccount.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            }

            Add("SalesAccount", salesAccount);

        }

    }
}
