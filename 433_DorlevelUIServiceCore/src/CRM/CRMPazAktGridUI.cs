/*
 * Grid UI for the marketing-activity screen. It lists sixteen columns in a fixed order, starting
 * with a row button and ending with a long description. Between these come code, user, type,
 * status and dates, then the budget figures. It sets the business-object type name and caption,
 * and it keeps the actions the base class prepares.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
    using static Dorlevel.Catalog.Catalogs.DM.Core.Inventory;
    using static Dorlevel.Catalog.Catalogs.DM.Core.Common;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.Core.UI;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.Core;
    using System.Collections.Generic;
    using System.Collections;

    public class CRMPazAktGridUI : InputGridNECOUI<UICRMPazAktPOPS>
    {
        /// <summary>
        /// Enumeration is lazy, so each key is resolved only when the grid reads the columns, and
        /// the order of the yields is the display order.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The open-record button column comes first so it sits at the start of every row.
                yield return NECOPOPS["OpenRecordButton"];

                yield return NECOPOPS["Code"];
                yield return NECOPOPS["CodeDescription"];
                yield return NECOPOPS["CRMUserName"];
                yield return NECOPOPS["MarketingActivityTypeName"];                

                // The status is shown through its string form rather than a raw value.
                yield return NECOPOPS["ACTIVITYSTATUSASSTRING"];

                yield return NECOPOPS["BeginDate"];
                yield return NECOPOPS["EndDate"];
                // The three local budget figures come first, then FXType, then the
                // foreign-currency figures in the same expected, plan and real order.
                yield return NECOPOPS["ExpectedBudget"];
                yield return NECOPOPS["PlanBudget"];
                yield return NECOPOPS["RealBudget"];
                yield return NECOPOPS["FXType"];
                yield return NECOPOPS["FXExpectedBudget"];
                yield return NECOPOPS["FXPlanBudget"];
                yield return NECOPOPS["FXRealBudget"];
                yield return NECOPOPS["LongDescription"];
            }
        }

        public override string BusinessObjectTypeName { get { return Catalog.Catalogs.DM.Core.CRM.CRM_MARKETINGACTIVITYSCRDM; } }
        

        public override LanguageResource Caption
        {
            get { return new LanguageResource(42, 1714); }
        }

        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            base.DoPrepareActionsData(cc, list);
            
        }
    }    
}
