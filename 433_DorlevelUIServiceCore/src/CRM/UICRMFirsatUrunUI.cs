/*
 * Concrete opportunity inventory UI that fixes the generic base to the UI POPS and DAL pair.
 * Posting sends both the old and new DAL states in one call. Lookup by opportunity code returns
 * the DAL, or null if the result is of another type.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
    using Dorlevel.Core;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.POPS.Core.CRM;

    public class UICRMFirsatUrunUI : UICRMAdayFirsatUrunUI<UICRMFirsatUrunPOPS, UICRMFirsatUrunDAL>
    {
        public override string BusinessObjectTypeName => CRM_UIOPPORTUNITYINVENTORYDM;

        public override LanguageResource Caption => new LanguageResource(42, 0x165);

        /// <summary>
        /// Both states go in one call, so the business layer can compare them; neither is changed
        /// here before sending.
        /// </summary>
        public void DoPostInventory(UICRMFirsatUrunDAL oldDAL, UICRMFirsatUrunDAL newDAL) =>
           base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_UIOPPORTUNITYINVENTORYDM, "DoPostInventory", new object[] { oldDAL, newDAL });

        /// <summary>
        /// This is the same business call that CRMOrderingUI uses to test whether an opportunity
        /// inventory exists.
        /// </summary>
        public UICRMFirsatUrunDAL GetOpportunityInventoryByCode(string oppCode) =>
            (base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_UIOPPORTUNITYINVENTORYDM, "GetOpportunityInventoryByCode", new object[] { oppCode }) as UICRMFirsatUrunDAL);

    }
}
