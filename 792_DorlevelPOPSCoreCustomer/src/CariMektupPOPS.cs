/*
 * Registers one display entry, for the CustomerInfo column of TblCariMektupDAL, with a
 * Customer-catalog label and a package-based render rule.
 */
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core.UI;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Customer
{
    public class CariMektupPOPS : NECOPOPS
    {
        public CariMektupPOPS()
            : base(typeof(TblCariMektupDAL))
        {
        }

        protected override void DoInit()
        {
            NECOPOPForDAL pPop = null;

            pPop = new NECOPOPForDAL();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource(
                    (int)Catalogs.Language.Core.Customer.Customer,
                    (int)CUSTOMER_LANGUAGE_IDS.CUSTOMER_INFO);
            // Flagged as a dynamic component, and its render rule is keyed to the lowest package
            // major version, pmvtLowest.
            pPop.IsDynamicComponent = true;
            pPop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));

            this.Add(nameof(Dorlevel.DAL.Core.Customer.TblCariMektupDAL.CustomerInfo), pPop);
        }
    }
}
