/*
 * Configures the complaint-delegation screen by adding three toolbar actions to those the base
 * class prepares, and by passing delegation and complaint-lookup requests to the business layer.
 * The screen is bound to the delegation screen object type, but each of the two call methods names
 * its own target object type.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using Catalogs = Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.UIService.Core.Common;
    using System.Collections.Generic;

    public class CRMSikayetDelegeUI : TSNECOUI<UICRMSikayetDelegePOPS>
    {
        public const string NEW_ACTIVITY = "NewActivity";
        public const string VIEW_ACTIVITIES = "ViewActivities";
        public const string VIEW_COMPLAINTS = "ViewComplaints";

        /// <summary>
        /// The base actions are prepared first, so each entry set below is either added to the
        /// shared dictionary or replaces a base entry with the same key.
        /// </summary>
        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            base.DoPrepareActionsData(cc, list);
            // The action names and dictionary keys are string literals equal to the public
            // constants above, so renaming a constant alone does not change the registered key.
            // All three actions share one Group resource, which keeps them together.
            UIActionData data2 = new UIActionData("ViewComplaints") {
                Group = new LanguageResource(0x2a, 0x556),
                Description = new LanguageResource(0x2a, 0x402),
                ImageFileName = "musteri_temsilcisi_sikayet_listesi1616.png"
            };
            list["ViewComplaints"] = data2;
            UIActionData data3 = new UIActionData("ViewActivities") {
                Group = new LanguageResource(0x2a, 0x556),
                Description = new LanguageResource(0x2a, 0x759),
                ImageFileName = "sikayet_aktivite_listesi1616.png"
            };
            list["ViewActivities"] = data3;
            UIActionData data4 = new UIActionData("NewActivity") {
                Group = new LanguageResource(0x2a, 0x556),
                Description = new LanguageResource(0x2a, 0x599),
                ImageFileName = "musteri_temsilcisi_sikayet_aktivitesi_girisi1616.png"
            };
            list["NewActivity"] = data4;
        }

        /// <summary>
        /// Sends the DAL to the delegation object type's "MakeDelegation" method, not to this
        /// class's bound type.
        /// </summary>
        public void InsertDelegation(CRMSikayetDelegeDAL ComplaintDelegateDal)
        {
            base.InvokeBll(Catalogs.DM.Core.CRM.CRM_COMPLAINTDELEGATEDM, "MakeDelegation", new object[] { ComplaintDelegateDal });
        }

        /// <summary>
        /// The as-cast gives null when the reply is anything other than a UICRMSkySabitDAL.
        /// </summary>
        public UICRMSkySabitDAL GetUIComplaintInfo(string ComplaintCode) =>
            (base.InvokeBll(Catalogs.DM.Core.CRM.CRM_COMPLAINTSCRDM, "GetComplaintScrInfo", new object[] { ComplaintCode }) as UICRMSkySabitDAL);

        public override string BusinessObjectTypeName =>
            Catalogs.DM.Core.CRM.CRM_COMPLAINTDELEGATESCRDM;

        public override LanguageResource Caption =>
            new LanguageResource(0x2a, 0x55);
    }
}
