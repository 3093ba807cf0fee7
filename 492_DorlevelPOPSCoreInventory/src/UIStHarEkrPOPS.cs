/*
 * Adds two classes. The first is a transaction form that reuses StHarEkrPOPS with UIStHarEkrDAL.
 * The second, in a nested Reports namespace, is the parameter form for an inventory
 * general-summary report. The transaction form lets the base chain build its fields, then adds a
 * Balance field and an image button. The report form adds its inputs after the fields from
 * CommInvWithProjectCodePOPS: a multi-select warehouse input, include and exclude type ranges, a
 * dynamic branch option and a chart flag.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports.Common;

namespace Dorlevel.POPS.Core.Inventory
{
    public class UIStHarEkrPOPS : StHarEkrPOPS
    {
        #region Constructors

        /// <summary>
        /// Uses the Type constructor of StHarEkrPOPS, so the base chain builds its fields against
        /// UIStHarEkrDAL in place of StHarEkrDAL.
        /// </summary>
        public UIStHarEkrPOPS()
            : base(typeof(UIStHarEkrDAL))
        {
        }

        #endregion Constructors

        #region Overrides of NECOPOPS

        protected override void DoInit()
        {
            base.DoInit();
            NECOPOPForDAL balance = new NECOPOPForDAL();
            {
                balance.LanguageResource = new LanguageResource(4, 1064);
                // OrderIndex 19 places Balance between OutAmount (17) and Description (21), both
                // of which come from StHarEkrPOPS.
                balance.OrderIndex = 19;
            }

            this.Add("Balance", balance);

            NECOPOPImgButtonAction selectTransaction = new NECOPOPImgButtonAction();
            {
                // This LanguageResource takes one argument, unlike the two-argument form used for
                // every other field in this file.
                selectTransaction.LanguageResource = new LanguageResource(3881);
                selectTransaction.DataColumnName = "SELECTTRANSACTION";
            }

            this.Add("SelectTransaction", selectTransaction);
        }


        #endregion
    }

    namespace Reports
    {
        public class IFDOfInventoryGeneralSummaryPOPS : Common.CommInvWithProjectCodePOPS<IFDOfInventoryGeneralSummary>
        {

            #region Overrides of NECOPOPS

            protected override void DoInit()
            {
                base.DoInit();

                NECOPOPForInput warehouseCode = null;
                warehouseCode = new NECOPOPForInput();
                {
                    warehouseCode.LanguageResource = new LanguageResource(4, 556);

                    warehouseCode.IsDynamicComponent = true;
                    warehouseCode.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));

                    // WarehouseCode here is required and offers the warehouse lookup, but it has
                    // no CodeID and no POPCodeIDValidation, unlike the WarehouseCode in the
                    // free-cost report.
                    warehouseCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
                    warehouseCode.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_STOKDP_CODE, "DEPO_KODU"));

                    // Unlike the single-value WarehouseCode in the free-cost report, this lookup
                    // allows more than one warehouse to be picked.
                    warehouseCode.ShowLookUpAsMultipleSelection = true;
                }

                this.Add("WarehouseCode", warehouseCode);

                NECOPOPForInput includeBeginType = null;
                includeBeginType = new NECOPOPForInput();
                {
                    // The include bounds share resource (4, 780), and the exclude bounds below
                    // share (4, 1429). No field in this form sets an OrderIndex.
                    includeBeginType.LanguageResource = new LanguageResource(4, 780);
                }

                this.Add("IncludeBeginType", includeBeginType);

                NECOPOPForInput includeEndType = null;
                includeEndType = new NECOPOPForInput();
                {
                    includeEndType.LanguageResource = new LanguageResource(4, 780);
                }

                this.Add("IncludeEndType", includeEndType);

                NECOPOPForInput excludeBeginType = null;
                excludeBeginType = new NECOPOPForInput();
                {
                    excludeBeginType.LanguageResource = new LanguageResource(4, 1429);
                }

                this.Add("ExcludeBeginType", excludeBeginType);

                NECOPOPForInput excludeEndType = null;
                excludeEndType = new NECOPOPForInput();
                {
                    excludeEndType.LanguageResource = new LanguageResource(4, 1429);
                }

                this.Add("ExcludeEndType", excludeEndType);

                NECOPOPForInput includeBranches = null;
                includeBranches = new NECOPOPForInput();
                {
                    includeBranches.LanguageResource = new LanguageResource(4, 917);
                    includeBranches.IsDynamicComponent = true;
                    includeBranches.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                }

                this.Add("IncludeBranches", includeBranches);

                // PrintWithChart is a NECOPOPForDAL with a resource from group 255. Every other
                // field this report adds is a NECOPOPForInput from group 4.
                NECOPOPForDAL printWithChart = null;
                printWithChart = new NECOPOPForDAL();
                {
                    printWithChart.LanguageResource = new LanguageResource(255, 1734);
                }

                this.Add("PrintWithChart", printWithChart);
            }

            #endregion
        }
    }
}
