/*
 * Builds a grid over UICRMSikayetDelegePOPS with three extra actions. GridColumns fixes which
 * properties appear and in what order. DoPrepareActionsData adds the view-complaint,
 * view-activities and new-activity actions on top of whatever the base class supplies. The three
 * string constants are used both as the dictionary keys and as the UIActionData identifiers.
 */
using System.Collections;
using System.Collections.Generic;
using Dorlevel.UIService.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core.UI.Actions;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSikayetDelegeGridUI : InputGridNECOUI<UICRMSikayetDelegePOPS>
    {
        /// <summary>
        /// Each constant is both the dictionary key and the UIActionData constructor argument, so
        /// code that reacts to an action must use the same string.
        /// </summary>
        public const string VIEW_ACTIVITIES = "ViewActivities";


        public const string VIEW_COMPLAINT = "ViewComplaint";

        public const string NEW_ACTIVITY="NewActivity";

        public override string BusinessObjectTypeName
        {
            get 
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTDELEGATESCRDM;
            }
        }

        public override LanguageResource Caption
        {
            get 
            {
                return new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Musteri_Temsilcisi_Sikayet_Listesi);

            }
        }

        /// <summary>
        /// The iterator looks each property up by name in NECOPOPS every time the sequence is
        /// enumerated, and it yields these ten columns in this order.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return this.NECOPOPS["SelectActivity"];
                yield return this.NECOPOPS["CustomerCode"];
                yield return this.NECOPOPS["CustomerName"];
                yield return this.NECOPOPS["Subject"];
                yield return this.NECOPOPS["ComplaintDate"];
                yield return this.NECOPOPS["STATUSASSTRING"];
                yield return this.NECOPOPS["Date"];
                yield return this.NECOPOPS["Description"];
                yield return this.NECOPOPS["StatusDescription"];
                yield return this.NECOPOPS["ComplaintCode"];
                yield break;
            }

           
        }

        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            // The base actions are collected first, so the indexer assignments below replace any
            // base entry with the same key instead of throwing as Dictionary.Add would.
            base.DoPrepareActionsData(cc, list);
            list[VIEW_COMPLAINT] = new UIActionData(VIEW_COMPLAINT)
            {
                Group = new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Musteri_Temsilcisi),
                Description = new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Sikayetleri_goruntuleyin),
                ImageFileName = "musteri_temsilcisi_sikayet_listesi1616.png"
            };

            // All three actions set the same Musteri_Temsilcisi group and differ only in
            // description label and image file.
            list[VIEW_ACTIVITIES] = new UIActionData(VIEW_ACTIVITIES)
            {
                Group = new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Musteri_Temsilcisi),
                Description = new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Sikayet_Aktivitelerini_Goruntulemek),
                ImageFileName = "sikayet_aktivite_listesi1616.png"
            };
            list[NEW_ACTIVITY] = new UIActionData(NEW_ACTIVITY)
            {
                Group = new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Musteri_Temsilcisi),
                Description = new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Musteri_Temsilcisi_Sikayet_Listesi_Aktivitesi_Girisi),
                ImageFileName = "musteri_temsilcisi_sikayet_aktivitesi_girisi1616.png"
            };


        }
    }

}
