/*
 * Tests whether a lead meets the qualification rule. GetQualificationSql gets the rule's SQL text
 * from the COM business object through a Forerunner bridge. ControlQualificationForOpportunity
 * adds that text to a TBLCRMADAY query for the lead code with SATASAMAKOD not zero.
 */
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Forerunner;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMAdayDM : CRMAdayBaseDM<TblCrmAdayDAL>
    {

        public string GetQualificationSql()
        {
            using (var previlageBridge = new RCCOMObject<CRMXBLL.CRMXBusinessClass>())
            {
                using (var fbridgeObj = new Forerunner.FrBridgeGlobal(true, null, Database.LogonDetail.currentLogonDetail))
                {
                    return previlageBridge.COMObj.GetQualificationSql(fbridgeObj);
                }
            }
        }

        public bool ControlQualificationForOpportunity(string LeadCode, bool ControlOpportunityFilter)
        {
            string qualificationClause = GetQualificationSql();

            // A clause longer than 7 characters is used in the query; otherwise "WHERE" is used. A
            // short clause with ControlOpportunityFilter true returns false without a query.
            // Single quotes in the code are doubled.
            if (qualificationClause.Length > 7 || !ControlOpportunityFilter)
                return !FillBySql("SELECT * FROM TBLCRMADAY " + (qualificationClause.Length > 7 ? qualificationClause : "WHERE") + " ADAYKOD = '" + (LeadCode ?? string.Empty).Replace("'", "''") + "'" + " AND SATASAMAKOD <> 0").IsEmpty;

            return false;
        }
    }
}
