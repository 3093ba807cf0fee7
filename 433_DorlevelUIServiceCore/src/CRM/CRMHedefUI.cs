/*
 * Serves the CRM target screen. Its three target methods forward to the business layer through
 * InvokeBll, always naming BusinessObjectTypeName as the target object. DoPrepareActionsData adds
 * a product-based target entry action on top of the inherited actions.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.Catalog;
    using Dorlevel.UIService.Core.Common;
    using Dorlevel.POPS.Core.CRM;
    

    public class CRMHedefUI : TSNECOUI<CRMHedefPOPS>
    {
        /// <summary>
        /// One constant serves as both the dictionary key and the action id, so the two always
        /// match.
        /// </summary>
        public const string TARGET_PRODUCTBASED_ENTRY = "ProductBasedTargetEntry";

        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_UICRMTARGET; }
        }

        /// <summary>
        /// CRMTarget nesnesinin caption bilgisini üretir.
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new  LanguageResource(42, 721); }
        }

        public DataTable GetTotalTargets()
        {
            // The "as" cast returns null instead of throwing when the business layer returns
            // something other than a DataTable.
            return InvokeBll(BusinessObjectTypeName, "GetTotalTargets") as DataTable;
        }

        public DataTable GetOwnTarget()
        {
            return InvokeBll(BusinessObjectTypeName, "GetOwnTarget") as DataTable;
        }

        public void SaveTotalTargets(Hashtable targets)
        {
            // The caller's Hashtable is passed on to the business layer unchanged, and nothing is
            // returned.
            InvokeBll(BusinessObjectTypeName, "SaveTotalTargets", targets);
        }

        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            base.DoPrepareActionsData(cc, list);
            // Assigning by indexer replaces any existing entry with this key, where Add would
            // throw. The action's group reuses the same resource (42, 721) as Caption.
            list[TARGET_PRODUCTBASED_ENTRY] = new UIActionData(TARGET_PRODUCTBASED_ENTRY) { Group = new LanguageResource(42, 721), Description = new LanguageResource(42, 1334) };
        }
    }
}
