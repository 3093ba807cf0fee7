/*
 * Binds the product sales graphic report screen to its business object type name and a caption
 * from language resource 0, adding no members of its own.
 */
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.B2B.Reports
{
    using DM = Dorlevel.Catalog.Catalogs.DM;

    public class ProductSalesGraphicUI : NECOUI<ProductSalesGraphicPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return DM.Core.B2B.PRODUCT_SALES_GRAPHIC; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get
            {
                return new Dorlevel.Core.LanguageResource(0);
            }
        }
    }
}
