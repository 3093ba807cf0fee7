/*
 * Holds filter input for sales activity reports as keyed values in the TSInputFilterData store. It
 * carries a grouping choice, code and date ranges, bounds on the performed code split by candidate
 * and opportunity, switches for which record kinds to show, print options, user and activity type
 * lists, and a status filter. Each property reads and writes one string key through the base's
 * generic GetValue and SetValue.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    public class IFDOfCrmSalesActivity : TSInputFilterData
    {
        #region Properties

        /// <summary>
        /// Stored as the enum itself; the report side decides how each ActivityGroupByType value
        /// groups rows.
        /// </summary>
        public ActivityGroupByType ActivityGroupBy { get { return GetValue<ActivityGroupByType>("ActivityGroupBy"); } set { SetValue<ActivityGroupByType>("ActivityGroupBy", value); } }

        public string SalesActivityCodeLowerBound { get { return GetValue<string>("SalesActivityCodeLowerBound"); } set { SetValue<string>("SalesActivityCodeLowerBound", value); } }
        public string SalesActivityCodeUpperBound { get { return GetValue<string>("SalesActivityCodeUpperBound"); } set { SetValue<string>("SalesActivityCodeUpperBound", value); } }
        public string CustomerCodeLowerBound { get { return GetValue<string>("CustomerCodeLowerBound"); } set { SetValue<string>("CustomerCodeLowerBound", value); } }
        public string CustomerCodeUpperBound { get { return GetValue<string>("CustomerCodeUpperBound"); } set { SetValue<string>("CustomerCodeUpperBound", value); } }
        /// <summary>
        /// Activity dates and record dates are two separate ranges, each a Begin and End pair with
        /// no check between them.
        /// </summary>
        public DateTime ActivityDateBegin { get { return GetValue<DateTime>("ActivityDateBegin"); } set { SetValue<DateTime>("ActivityDateBegin", value); } }
        public DateTime ActivityDateEnd { get { return GetValue<DateTime>("ActivityDateEnd"); } set { SetValue<DateTime>("ActivityDateEnd", value); } }
        public DateTime RecordDateBegin { get { return GetValue<DateTime>("RecordDateBegin"); } set { SetValue<DateTime>("RecordDateBegin", value); } }
        public DateTime RecordDateEnd { get { return GetValue<DateTime>("RecordDateEnd"); } set { SetValue<DateTime>("RecordDateEnd", value); } }

        /// <summary>
        /// Candidate and opportunity keep their own bounds on the same code, so a filter can set a
        /// different range for each kind.
        /// </summary>
        public string SalesActYapilanKodLowerBoundForCandidate { get { return GetValue<string>("SalesActYapilanKodLowerBoundForCandidate"); } set { SetValue<string>("SalesActYapilanKodLowerBoundForCandidate", value); } }
        public string SalesActYapilanKodLowerBoundForOpportunity { get { return GetValue<string>("SalesActYapilanKodLowerBoundForOpportunity"); } set { SetValue<string>("SalesActYapilanKodLowerBoundForOpportunity", value); } }
        public string SalesActYapilanKodUpperBoundForCandidate { get { return GetValue<string>("SalesActYapilanKodUpperBoundForCandidate"); } set { SetValue<string>("SalesActYapilanKodUpperBoundForCandidate", value); } }
        public string SalesActYapilanKodUpperBoundForOpportunity { get { return GetValue<string>("SalesActYapilanKodUpperBoundForOpportunity"); } set { SetValue<string>("SalesActYapilanKodUpperBoundForOpportunity", value); } }
        
        /// <summary>
        /// These three switches are independent keys; none is derived from another.
        /// </summary>
        public bool isShowCustomer { get { return GetValue<bool>("isShowCustomer"); } set { SetValue<bool>("isShowCustomer", value); } }
        public bool isShowLead { get { return GetValue<bool>("isShowLead"); } set { SetValue<bool>("isShowLead", value); } }
        public bool isShowOpportunity { get { return GetValue<bool>("isShowOpportunity"); } set { SetValue<bool>("isShowOpportunity", value); } }

        public bool PrintRecordDate { get { return GetValue<bool>("PrintRecordDate"); } set { SetValue<bool>("PrintRecordDate", value); } }
        public bool PrintCodeFields { get { return GetValue<bool>("PrintCodeFields"); } set { SetValue<bool>("PrintCodeFields", value); } }
        /// <summary>
        /// The key differs from the property name ("PrintMarketingActDetails"), so code reading the
        /// store directly must use that key, and renaming the property does not change where the
        /// value lives.
        /// </summary>
        public bool PrintLeadOppMarketingActDetails { get { return GetValue<bool>("PrintMarketingActDetails"); } set { SetValue<bool>("PrintMarketingActDetails", value); } }
        public bool PrintLeadOppSaleStage { get { return GetValue<bool>("PrintLeadOppSaleStage"); } set { SetValue<bool>("PrintLeadOppSaleStage", value); } }
        /// <summary>
        /// Key is "PrintSaleActOwner", not the property name; the same holds for the branch flag
        /// below with "PrintSalesActBranch".
        /// </summary>
        public bool PrintLeadOppOwner { get { return GetValue<bool>("PrintSaleActOwner"); } set { SetValue<bool>("PrintSaleActOwner", value); } }
        public bool PrintLeadOppBranch { get { return GetValue<bool>("PrintSalesActBranch"); } set { SetValue<bool>("PrintSalesActBranch", value); } }
        public bool PrintLeadOppUserDefinedFields { get { return GetValue<bool>("PrintLeadOppUserDefinedFields"); } set { SetValue<bool>("PrintLeadOppUserDefinedFields", value); } }
        public bool PrintSalesActName { get { return GetValue<bool>("PrintSalesActName"); } set { SetValue<bool>("PrintSalesActName", value); } }
        public bool PrintSalesActDesc { get { return GetValue<bool>("PrintSalesActDesc"); } set { SetValue<bool>("PrintSalesActDesc", value); } }

        /// <summary>
        /// User and activity type codes are held whole as string arrays, one key each.
        /// </summary>
        public string[] UserIDs { get { return GetValue<string[]>("UserIDs"); } set { SetValue<string[]>("UserIDs", value); } }
        public string[] ActTypes { get { return this.GetValue<string[]>("ActTypes"); } set { this.SetValue<string[]>("ActTypes", value); } }

        /// <summary>
        /// Status is a single StatusFilter value rather than a bound pair like most other criteria
        /// here.
        /// </summary>
        public StatusFilter Status { get { return GetValue<StatusFilter>("Status"); } set { SetValue<StatusFilter>("Status", value); } }
        #endregion
    }

}
