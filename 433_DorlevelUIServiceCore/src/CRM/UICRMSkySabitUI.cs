/*
 * Complaint screen UI that registers four extra actions on top of those from CRMSkyBaseUI:
 * changing the customer code, redirecting, closing and viewing activities. It also exposes two
 * business-layer lookups, the complaint owner's display name and the tracing description.
 * DoPrepareActionsData fills the shared action dictionary in place, so it must run after the base
 * class has prepared its entries.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.POPS.Core.CRM;
    using System.Collections.Generic;

    public class UICRMSkySabitUI : CRMSkyBaseUI<UICRMSkySabitPOPS>
    {
        #region Actions

        /// <summary>
        /// Each constant serves both as the dictionary key and as the id given to UIActionData, so
        /// renaming one changes both.
        /// </summary>
        public const string CHANGE_CUSTOMER_CODE = "CustomerCodeChange";
        public const string ORIENTATE_COMPLAINT = "OrientateComplaint";
        public const string CLOSE_COMPLAINT = "CloseComplaint";
        public const string VIEW_ACTIVITYLIST = "ViewActivityList";

        #endregion

        public override string BusinessObjectTypeName =>
            CRM_COMPLAINTSCRDM;

        public override LanguageResource Caption => new LanguageResource(42, 0x55);

        protected override void DoPrepareActionsData(
    IBusinessControlContainer cc,
    Dictionary<string, UIActionData> list)
        {
            // The base runs first, and the indexer assignments below replace any base entry with
            // the same key instead of throwing as Add would.
            base.DoPrepareActionsData(cc, list);

            // All four actions share the group resource (42, 0x556), so they appear together.
            list[CHANGE_CUSTOMER_CODE] = new UIActionData(CHANGE_CUSTOMER_CODE)
            {
                Group = new LanguageResource(42, 0x556),
                Description = new LanguageResource(42, 0x4C4),
                ImageFileName = "sikayet_musteri_kodu_degistirme1616.png"
            };

            // The description uses the single-argument LanguageResource constructor, unlike
            // CHANGE_CUSTOMER_CODE.
            list[ORIENTATE_COMPLAINT] = new UIActionData(ORIENTATE_COMPLAINT)
            {
                Group = new LanguageResource(42, 0x556),
                Description = new LanguageResource(0x4E3),
                ImageFileName = "sikayet_yönlendirme1616.png"
            };

            list[CLOSE_COMPLAINT] = new UIActionData(CLOSE_COMPLAINT)
            {
                Group = new LanguageResource(42, 0x556),
                Description = new LanguageResource(0x5F4),
                ImageFileName = "sikayet_kapatma1616.png"
            };

            // This entry is the only one of the four without an ImageFileName.
            list[VIEW_ACTIVITYLIST] = new UIActionData(VIEW_ACTIVITYLIST)
            {
                Group = new LanguageResource(42, 0x556),
                Description = new LanguageResource(42, 0x40A),
            };

        }
        /// <summary>
        /// The name is resolved through the user management type's GetUserClearName from a segment
        /// value and a user id.
        /// </summary>
        public string GetComplaintOwnerName(int SegmentValue, int UserId) =>
          (base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.UserManagement.USERMANAGEMENT_KULLANP, "GetUserClearName", new object[] { SegmentValue, UserId })).ToString();



        /// <summary>
        /// The call goes to the same complaint screen type that BusinessObjectTypeName returns.
        /// </summary>
        public string GetComplaintTracingDescription(string complaintCode) =>
            (base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTSCRDM, "GetComplaintTracingDescription", new object[] { complaintCode })).ToString();

    }
}
