/*
 * Complaint UI over CRMSkySabitPOPS that sets only the complaint business object type and caption,
 * and takes all other behaviour from CRMSkyBaseUI.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
    using Dorlevel.Core;
    using Dorlevel.POPS.Core.CRM;

    public class CRMSkySabitUI : CRMSkyBaseUI<CRMSkySabitPOPS>
    {
        public override string BusinessObjectTypeName => CRM_COMPLAINTDM;

        public override LanguageResource Caption => new LanguageResource(42, 0x55);
    }
}
