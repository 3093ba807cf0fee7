/*
 * Declares three UI services. Two grid UIs read the same extended sales-activity object and list
 * the same twelve columns in the same order. The first uses flat keys, and the second prefixes
 * every key with "CRMActDAL." to match its own POPS. The second also fetches activity info through
 * the monitoring business object, either with defaults or for chosen users and a date range. The
 * last class only sets the type name and caption for survey content options.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
    using static Dorlevel.Catalog.Catalogs.DM.Core.Inventory;
    using static Dorlevel.Catalog.Catalogs.DM.Core.Common;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.Core.UI;
    using Dorlevel.POPS.Core.CRM;
    using System;
    using Dorlevel.Core;
    using System.Collections.Generic;
    using System.Collections;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.UIService.Core.Common;

    public class CRMMonitoringActivityGridUI : InputGridNECOUI<UICRMonitoringAktPOPS>
    {
        /// <summary>
        /// This is an iterator, so each key is looked up only when the sequence is enumerated, and
        /// the yield order sets the column order in the grid.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The selection column comes first so it stays leftmost.
                yield return NECOPOPS["SelectSaleAct"];
                yield return NECOPOPS["SalesActivityCode"];                  
                yield return NECOPOPS["CustomerCode"];
                yield return NECOPOPS["SalesActivityDate"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["SalesActivityName"];                
                yield return NECOPOPS["CRMUserName"];
                yield return NECOPOPS["SalesActTypeDescription"];
                yield return NECOPOPS["UPDATEDSTATUS"];
                yield return NECOPOPS["Description"];
                yield return NECOPOPS["UpdatedSalesActivityMadeToType"];
                yield return NECOPOPS["LeadOppDesc"];
            }
        }

        public override string BusinessObjectTypeName { get { return Catalog.Catalogs.DM.Core.CRM.CRM_CRMSATAKTEXTENDED; } }
        

        public override LanguageResource Caption
        {
            get { return new LanguageResource(4,350); }
        }
    }

    public class CRMMonitoringActivityUI : InputGridNECOUI<CRMMonitoringActivityPOPS>
    {
        /// <summary>
        /// Same columns and order as CRMMonitoringActivityGridUI, with the "CRMActDAL." prefix.
        /// Adding or reordering a column here means doing the same there to keep the two grids
        /// matching.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["CRMActDAL.SelectSaleAct"];
                yield return NECOPOPS["CRMActDAL.SalesActivityCode"];                  
                yield return NECOPOPS["CRMActDAL.CustomerCode"];
                yield return NECOPOPS["CRMActDAL.SalesActivityDate"];
                yield return NECOPOPS["CRMActDAL.CustomerName"];
                yield return NECOPOPS["CRMActDAL.SalesActivityName"];                
                yield return NECOPOPS["CRMActDAL.CRMUserName"];
                yield return NECOPOPS["CRMActDAL.SalesActTypeDescription"];
                yield return NECOPOPS["CRMActDAL.UPDATEDSTATUS"];
                yield return NECOPOPS["CRMActDAL.Description"];
                yield return NECOPOPS["CRMActDAL.UpdatedSalesActivityMadeToType"];
                yield return NECOPOPS["CRMActDAL.LeadOppDesc"];

            }
        }

        public override string BusinessObjectTypeName { get { return Catalog.Catalogs.DM.Core.CRM.CRM_CRMSATAKTEXTENDED; } }
        

        public override LanguageResource Caption
        {
            get { return new LanguageResource(4,350); }
        }

        /// <summary>
        /// This calls the BLL catalog entry for activity monitoring rather than the DM type name
        /// returned by BusinessObjectTypeName.
        /// </summary>
        public IDOfActivityInfo GetDefaultActivityInfo() {
            return this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_MONITORINGACTIVITY, "GetDefaultActivityInfo") as IDOfActivityInfo;
        }
        /// <summary>
        /// The user codes and both dates are passed unchanged. The result is null if the call
        /// returns anything other than IDOfActivityInfo.
        /// </summary>
        public IDOfActivityInfo GetActivityInfo(string[] CRMUserCodes, DateTime BeginDate, DateTime EndDate) {
            return this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_MONITORINGACTIVITY, "GetActivityInfo", CRMUserCodes, BeginDate, EndDate) as IDOfActivityInfo;
        }

    }

    /// <summary>
    /// Declares only a type name and caption, with no columns, actions or calls of its own.
    /// </summary>
    public class CRMAnketSecenekUI : TSNECOUI<CRMAnkSecenekPOPS>
    {
        public override string BusinessObjectTypeName{get { return Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYCONTENTOPTION; }}
        
        public override LanguageResource Caption
        {
            get { return new LanguageResource(42, 1159); }
        }
    }
}
