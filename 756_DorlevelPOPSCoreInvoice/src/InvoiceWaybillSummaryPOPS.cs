/*
 * Adds two inputs to the inherited invoice report filter set for the invoice and waybill summary
 * report, after base.DoInit has registered the shared entries. PrintFxData is dynamic and
 * package-rendered at the lowest major-version type, while IsSummary carries only a language
 * resource.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;

using Dorlevel.DAL.Core.Invoice;

using Dorlevel.Packages;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Invoice
{
    public class InvoiceWaybillSummaryPOPS : 
        InvoiceReportPOPS<IFDOfInvoiceWaybillSummary>
    {
        #region Methods

            #region Protected Methods

                #region Initialize

        protected override void DoInit()
        {
            base.DoInit();

            #region Print Fx

            NECOPOPForInput aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 3146);

            aPOPForInput.IsDynamicComponent = true;

            aPOPForInput.RenderList.Add(
                new POPRenderData(
                    new POPPackageRender(PackageMajorVersionType.pmvtLowest)
                )
            );

            Add("PrintFxData", aPOPForInput);

            #endregion

             #region Summary list

            // A plain input with just a language resource: no lookup, limit or render rule.
            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 97);

            Add("IsSummary", aPOPForInput);

            #endregion
        }

                #endregion

            #endregion

        #endregion
    }
}
