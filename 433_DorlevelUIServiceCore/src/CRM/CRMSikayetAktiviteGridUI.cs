/*
 * Defines an input grid of complaint activity rows with nine columns, bound to the complaint
 * activity UI business object. It keeps the base grid's actions and adds four complaint actions:
 * view, change customer code, orientate and close. All four are placed in one group and keyed by
 * the public constants declared here.
 */
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSikayetAktiviteGridUI : InputGridNECOUI<CRMSkyAktUIPOPS>
    {
        /// <summary>
        /// Each constant is used both as the dictionary key and as the name passed to UIActionData,
        /// so code reacting to an action can compare against these same strings.
        /// </summary>
        public const string CHANGE_CUSTOMER_CODE = "CustomerCodeChange";
        public const string ORIENTATE_COMPLAINT = "OrientateComplaint";
        public const string CLOSE_COMPLAINT = "CloseComplaint";
        public const string VIEW_COMPLAINT = "ViewComplaint";

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return this.NECOPOPS["SelectActivity"];
                yield return this.NECOPOPS["ActivityCode"];
                yield return this.NECOPOPS["Date"];
                yield return this.NECOPOPS["STATUSASSTRING"];
                yield return this.NECOPOPS["ActivityType"];
                yield return this.NECOPOPS["ActivityDescription"];
                yield return this.NECOPOPS["DecryptedUserName"];
                yield return this.NECOPOPS["Subject"];
                yield return this.NECOPOPS["ComplContactPerson"];
            }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTACTIVITYUIDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(42, 1034);
            }
        }

        /// <summary>
        /// The base actions are filled in first. Assigning through the indexer then replaces any
        /// entry with the same key instead of throwing as Dictionary.Add would, so these
        /// definitions win if the base used one of the names.
        /// </summary>
        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            base.DoPrepareActionsData(cc, list);

            // Every added action shares the group resource (42, 1366), so all four sit together
            // under one heading.
            list[VIEW_COMPLAINT] = new UIActionData(VIEW_COMPLAINT)
            {
                Group = new LanguageResource(42, 1366),
                Description = new LanguageResource(42, 1108),
                ImageFileName = "sikayet_girisi1616.png"
            };

            list[CHANGE_CUSTOMER_CODE] = new UIActionData(CHANGE_CUSTOMER_CODE)
            {
                Group = new LanguageResource(42, 1366),
                Description = new LanguageResource(42, 1220),
                ImageFileName = "sikayet_musteri_kodu_degistirme1616.png"
            };

            // This action and the close action build their description with the one-argument
            // LanguageResource constructor, while the view and customer-code actions pass two
            // arguments.
            list[ORIENTATE_COMPLAINT] = new UIActionData(ORIENTATE_COMPLAINT)
            {
                Group = new LanguageResource(42, 1366),
                Description = new LanguageResource(1251),
                ImageFileName = "sikayet_yönlendirme1616.png"
            };

            list[CLOSE_COMPLAINT] = new UIActionData(CLOSE_COMPLAINT)
            {
                Group = new LanguageResource(42, 1366),
                Description = new LanguageResource(1524),
                ImageFileName = "sikayet_kapatma1616.png"
            };
        }
    }
}
