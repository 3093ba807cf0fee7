/*
 * Extends the shared invoice report filter set from InvoiceReportPOPS with two inputs for the
 * inventory detailed profitability report. base.DoInit runs first, so the document, date, current
 * account, special code, group, branch and project entries exist before CostType and the
 * package-rendered option are added.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;

using Dorlevel.DAL.Core.Invoice;

using Dorlevel.Packages;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Invoice
{
    public class InventoryDetailedProfitabilityReportPOPS : 
        InvoiceReportPOPS<IFDOfInventoryDetailedProfitabilityReport>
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

            // The same pair of flag and package render also appears on inputs in InvoiceReportPOPS
            // and the other report subclasses. The entry is marked dynamic, and its render list
            // holds a package check at the lowest major-version type.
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
        }

                #endregion

            #endregion

        #endregion
    }
}
