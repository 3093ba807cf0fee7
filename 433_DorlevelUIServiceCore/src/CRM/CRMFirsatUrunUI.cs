/*
 * Generic opportunity inventory UI whose constraints tie the POPS type to a CRMFirsatUrunPOPS over
 * the matching DAL type, while the business object type and caption stay fixed.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
    using Dorlevel.Core;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.Core.UI;

    public class CRMFirsatUrunUI<gtPOPS, gtDAL> : NECOUI<gtPOPS>
          where gtPOPS : CRMFirsatUrunPOPS<gtDAL>
          where gtDAL : CRMFirsatUrunDAL
    {
        public override string BusinessObjectTypeName => CRM_OPPORTUNITY_INVENTORY;

        public override LanguageResource Caption => new LanguageResource(42, 0x165);
    }
}
