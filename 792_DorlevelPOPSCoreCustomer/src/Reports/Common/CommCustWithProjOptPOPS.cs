/*
 * Adds project, salesman-range, grouping and branch-transaction inputs to the customer filter
 * fields that CommonCustomerFilterPOPS registers. DoInit first lets the base class register its
 * inputs. It then builds a separate NECOPOPForInput for each field, sets its label resource,
 * OrderIndex, lookups and rendering, and registers it under a string key with Add. The derived
 * classes shown reach this method through their own base.DoInit, so these seven keys appear in
 * each of their input sets.
 */
namespace Dorlevel.POPS.Core.Customer.Reports.Common
{
    using Dorlevel;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.Customer.Reports.Common;
    using Dorlevel.Packages;

    /// <summary>
    /// idType must derive from CommCustWithProjOptID, and any subclass that narrows this constraint
    /// must name a type convertible to it for the code to compile.
    /// </summary>
    public class CommCustWithProjOptPOPS<idType> : CommonCustomerFilterPOPS<idType> where idType: CommCustWithProjOptID
    {
        protected override void DoInit()
        {
            // This runs first so the inherited filter fields are registered before these seven,
            // and each derived class repeats the same base-first order.
            base.DoInit();
            NECOPOPForInput pInput1 = null;
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x445);
            pInput1.OrderIndex = 0x17;
            // This is a single-column lookup on the project code catalog returning PROJE_KODU, and
            // with ShowLookUpAsMultipleSelection set it is the only field in this hierarchy that
            // lets several values be picked.
            pInput1.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU"));
            pInput1.ShowLookUpAsMultipleSelection = true;
            pInput1.IsDynamicComponent = true;
            // In every DoInit of this hierarchy, a field that sets IsDynamicComponent also adds
            // exactly one POPPackageRender at pmvtLowest, and no other field adds a render entry.
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("ProjectCode", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x8e6);
            pInput1.OrderIndex = 0x19;
            pInput1.IsDynamicComponent = true;
            pInput1.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU", "PLASIYER_ACIKLAMA"));
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            // The lower and upper salesman bounds share the same label resource and the same
            // two-column lookup. Only the key and OrderIndex differ, 0x19 (25) and 0x1a (26),
            // which keeps the two fields adjacent.
            base.Add("SalesManCodeLowerBound", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x8e6);
            pInput1.OrderIndex = 0x1a;
            pInput1.IsDynamicComponent = true;
            pInput1.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU", "PLASIYER_ACIKLAMA"));
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("SalesManCodeUpperBound", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x590);
            pInput1.OrderIndex = 0x23;
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("GroupingOnProjectCode", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x939);
            pInput1.OrderIndex = 0x24;
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("GroupingOnSalesManCode", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x62d);
            pInput1.OrderIndex = 40;
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("IncludeBranchTrans", pInput1);
            pInput1 = new NECOPOPForInput();
            // Every other label in this hierarchy uses 5 as the first LanguageResource argument,
            // but this one uses 42.
            pInput1.LanguageResource = new LanguageResource(42, 611);
            pInput1.OrderIndex = 41;
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("NotIncludeBranchTrans", pInput1);
        }
    }
}
