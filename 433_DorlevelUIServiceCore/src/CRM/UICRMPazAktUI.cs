/*
 * Binds the TSNECOUI base to UICRMPazAktPOPS and names its business object from the CRM catalog.
 * It also adds four marketing activity actions to the form's action list, after the actions the
 * base class prepares.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Core.UI.Actions;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// UICRMPazAktUI 
    /// </summary>
    public class UICRMPazAktUI : TSNECOUI<UICRMPazAktPOPS>
    {
        /// <summary>Yapılacak faaliyeti kopyalar</summary>
        public const string COPY_MARKETING_ACTIVITY = "CopyMarketingActivity";
        /// <summary>Faliyetin notlarını gösterir</summary>
        public const string SHOW_MARKETING_ACTIVITY_NOTES = "ShowMarketingActivityNotes";
        /// <summary>Faaliyeti gösterir</summary>
        public const string SHOW_MARKETING_ACTIVITY = "ShowMarketingActivity";
        ///<summary>Faaliyetin özetini gösterir</summary>
        public const string SHOW_MARKETING_ACTIVITY_SUMMARY = "ShowMarketingActivitySummary";
        ///<summary>Faaliyet notu girer</summary>
        public const string NEW_MARKETING_ACTIVITY_NOTE = "NewMarketingActivityNote";

        /// <summary><see cref="Dorlevel.Core.UI.UserInteractionControl.BusinessObjectTypeName"/> burada ezilmelidir.</summary>
        public override string BusinessObjectTypeName
        {
            // This differs from CRMPazAktUI, which uses CRM_MARKETINGACTIVITYDM while showing the
            // same caption.
            get { return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_MARKETINGACTIVITYSCRDM; }
        }

        /// <summary>
        ///  title caption
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(42, 148); }
        }

        /// <summary>
        /// Form üzerindeki menü elemanlarını ve <see cref="Dorlevel.Core.UI.StandardUIActionType"/> larını hazırlar.
        /// </summary>
        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            // The base runs first so its entries exist. The indexer assignments that follow add
            // four entries keyed by the action constants. Unlike Dictionary.Add, they replace any
            // base entry with the same key instead of throwing. All four have an empty Group. The
            // copy action's description uses the one-argument LanguageResource, while the others
            // use the two-argument form with 42.
            base.DoPrepareActionsData(cc, list);

            //yapılacak faaliyeti kopyalar
            list[COPY_MARKETING_ACTIVITY] = new UIActionData(COPY_MARKETING_ACTIVITY) { Group = "", Description = new LanguageResource(28) };

            //Faaliyet Özet Bilgileri
            list[SHOW_MARKETING_ACTIVITY_SUMMARY] = new UIActionData(SHOW_MARKETING_ACTIVITY_SUMMARY) { Group = "", Description = new LanguageResource(42, 1849) };

            //Faliyet notlarını gösterir
            list[SHOW_MARKETING_ACTIVITY_NOTES] = new UIActionData(SHOW_MARKETING_ACTIVITY_NOTES) { Group = "", Description = new LanguageResource(42, 1847) };

            //Faaliyet notu girer
            list[NEW_MARKETING_ACTIVITY_NOTE] = new UIActionData(NEW_MARKETING_ACTIVITY_NOTE) { Group = "", Description = new LanguageResource(42, 1850) };
        }
    }
}
