/*
 * Describes an opportunity grid over CRMFirsatUIPOPS by picking nineteen NECOPOPS entries by name,
 * with a fixed caption and business object name.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using Dorlevel.Catalog;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.POPS.Core.CRM;
    using System.Collections.Generic;

    /// <summary>
    /// CRMMonitoringOppGridUI
    /// </summary>
    public class CRMMonitoringOppGridUI : InputGridNECOUI<CRMFirsatUIPOPS>
    {
        /// <summary>
        /// GridColumns
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            // The order of the yields is the column order. Because this is an iterator, each
            // lookup runs only when the grid enumerates that column, so a bad key fails then
            // rather than when the property is read. Keys are bare names, unlike the prefixed keys
            // in CRMMonitoringOppUI.
            get { yield return NECOPOPS["SelectOpp"]; yield return NECOPOPS["Code"]; yield return NECOPOPS["CustomerCode"]; yield return NECOPOPS["CustomerName"]; yield return NECOPOPS["MarketingActivityName"];  yield return NECOPOPS["UserName"]; yield return NECOPOPS["SalesLevelDescription"]; yield return NECOPOPS["LossCauseDescription"]; yield return NECOPOPS["Description"]; yield return NECOPOPS["Probability"]; yield return NECOPOPS["SalesValues"]; yield return NECOPOPS["FXName"]; yield return NECOPOPS["FXSalesValue"]; yield return NECOPOPS["EstimatedClosingDate"]; yield return NECOPOPS["ClosingDate"]; yield return NECOPOPS["PRIVATEASSTRING"]; yield return NECOPOPS["RECORDVALUETYPEASSTRING"]; yield return NECOPOPS["STATUSASSTRING"]; yield return NECOPOPS["StatusDate"]; }
        }

        /// <summary>
        /// Caption
        /// </summary>
        public override LanguageResource Caption
        {
            // Uses the same resource pair as CRMMonitoringOppUI.
            get { return new LanguageResource(4, 107); }
        }
        
        /// <summary>
        /// BusinessObjectTypeName
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // Uses the DM catalog entry that CRMMonitoringOppUI and CRMFirsatUI also return.
            get { return Catalogs.DM.Core.CRM.CRM_MONITORINGOPPORTUNITY; }
        }
    }
}
