/*
 * Extends the shared invoice report filter set with four inputs for the invoice profitability
 * report. base.DoInit runs first, so the inherited entries are registered before these. The first
 * two inputs are set up exactly as in InventoryDetailedProfitabilityReportPOPS. The next two add a
 * dynamic, package-rendered delivery current account option and a plain profit-rate option.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;

using Dorlevel.DAL.Core.Invoice;

using Dorlevel.Packages;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Invoice
{
    public class InvoiceProfitabilityReportPOPS : 
        InvoiceReportPOPS<IFDOfInvoiceProfitabilityReport>
    {
        #region Methods

            #region Protected Methods

                #region Initialize

        protected override void DoInit()
        {
            base.DoInit();

            #region Cost Type

            NECOPOPForInput aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 1221);

            Add("CostType", aPOPForInput);

            #endregion

            #region Use Additional Cost Distribution Application

            // Marked dynamic and given a lowest-major-version package render, just as the same key
            // is in InventoryDetailedProfitabilityReportPOPS.
            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(4, 2547);

            aPOPForInput.IsDynamicComponent = true;

            aPOPForInput.RenderList.Add(
                new POPRenderData(
                    new POPPackageRender(PackageMajorVersionType.pmvtLowest)
                )
            );

            Add("UseAdditionalCostDistributionApplication", aPOPForInput);

            #endregion

            #region Print Delivery Current Account

            // Same dynamic flag and package render as the entry above, but under its own language
            // resource and key.
            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 3147);

            aPOPForInput.IsDynamicComponent = true;

            aPOPForInput.RenderList.Add(
                new POPRenderData(
                    new POPPackageRender(PackageMajorVersionType.pmvtLowest)
                )
            );

            Add("PrintDeliveryCurrentAccountInfo", aPOPForInput);

            #endregion

            #region Profit Rate Is Profit/Purchase Cost

            // Gets only a language resource: it is neither dynamic nor package-rendered.
            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 3005);

            Add("ProfitRateIsProfitPurchaseCost", aPOPForInput);

            #endregion
        }

                #endregion

            #endregion

        #endregion
    }
}
