/*
 * Builds a monitoring grid over CRMMonitoringOpportunityPOPS and adds three pass-throughs to the
 * BLL catalog's CRM_MONITORINGOPPORTUNITY entry. The grid has the same nineteen columns as
 * CRMMonitoringOppGridUI, but each key is prefixed with CRMOpportunityScrDAL. Each data method
 * gives InvokeBll a method name and any arguments, then converts the returned object to
 * IDOfOpportunityInfo or DataTable.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.Catalog;

    /// <summary>
    /// CRMMonitoringOppUI
    /// </summary>
    public class CRMMonitoringOppUI : InputGridNECOUI<CRMMonitoringOpportunityPOPS>
    {
        /// <summary>
        /// GridColumns
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            // Column order follows the order of the yields. Each prefixed key has to match the
            // name NECOPOPS uses for that member. Enumeration is lazy, so each lookup happens only
            // when the grid reaches that column.
            get { yield return NECOPOPS["CRMOpportunityScrDAL.SelectOpp"]; yield return NECOPOPS["CRMOpportunityScrDAL.Code"]; yield return NECOPOPS["CRMOpportunityScrDAL.CustomerCode"]; yield return NECOPOPS["CRMOpportunityScrDAL.CustomerName"]; yield return NECOPOPS["CRMOpportunityScrDAL.MarketingActivityName"];  yield return NECOPOPS["CRMOpportunityScrDAL.UserName"]; yield return NECOPOPS["CRMOpportunityScrDAL.SalesLevelDescription"]; yield return NECOPOPS["CRMOpportunityScrDAL.LossCauseDescription"]; yield return NECOPOPS["CRMOpportunityScrDAL.Description"]; yield return NECOPOPS["CRMOpportunityScrDAL.Probability"]; yield return NECOPOPS["CRMOpportunityScrDAL.SalesValues"]; yield return NECOPOPS["CRMOpportunityScrDAL.FXName"]; yield return NECOPOPS["CRMOpportunityScrDAL.FXSalesValue"]; yield return NECOPOPS["CRMOpportunityScrDAL.EstimatedClosingDate"]; yield return NECOPOPS["CRMOpportunityScrDAL.ClosingDate"]; yield return NECOPOPS["CRMOpportunityScrDAL.PRIVATEASSTRING"]; yield return NECOPOPS["CRMOpportunityScrDAL.RECORDVALUETYPEASSTRING"]; yield return NECOPOPS["CRMOpportunityScrDAL.STATUSASSTRING"]; yield return NECOPOPS["CRMOpportunityScrDAL.StatusDate"]; }
        }
        
        /// <summary>
        /// BusinessObjectTypeName
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // The name comes from the DM catalog, while the methods below call the BLL catalog
            // entry with the same name.
            get { return Catalogs.DM.Core.CRM.CRM_MONITORINGOPPORTUNITY; }
        }

        /// <summary>
        /// Caption
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(4, 107); }
        }
        
        /// <summary>
        /// GetDefaultOpportunityInfo
        /// </summary>
        /// <returns></returns>
        public IDOfOpportunityInfo GetDefaultOpportunityInfo()
        {
            // Converts with as, so a null result or one that is not an IDOfOpportunityInfo comes
            // back as null.
            return InvokeBll(Catalogs.BLL.Core.CRM.CRM_MONITORINGOPPORTUNITY, "GetDefaultOppInfo") as IDOfOpportunityInfo;
        }
        
        /// <summary>
        /// GetOpportunityInfo
        /// </summary>
        /// <param name="CRMUserCodes"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public IDOfOpportunityInfo GetOpportunityInfo(string[] CRMUserCodes, DateTime BeginDate, DateTime EndDate)
        {
            // Passes the user codes, begin date and end date through in that order. This method
            // uses a direct cast, so null passes through as null but a result of another type
            // throws InvalidCastException.
            return (IDOfOpportunityInfo)InvokeBll(Catalogs.BLL.Core.CRM.CRM_MONITORINGOPPORTUNITY, "GetOpportunityInfo", CRMUserCodes, BeginDate, EndDate);
        }

        /// <summary>
        /// GetOpportunityChartTable
        /// </summary>
        /// <returns></returns>
        public DataTable GetOpportunityChartTable()
        {
            // Takes no filter arguments. The as conversion yields null when the result is not a
            // DataTable.
            return InvokeBll(Catalogs.BLL.Core.CRM.CRM_MONITORINGOPPORTUNITY, "GetOpportunityChartTable") as DataTable;
        }
    }
}
