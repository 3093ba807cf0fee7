// Stand-in for CRMXBLL, the COM type library of the Win32 CRM business core, which no registry
// serves: only the members this project calls, written from its callers. The core is an engine that
// is not rebuilt here. Without it no CRM user, hierarchy or group is known: user lists are empty,
// user-list restrictions name no user (so they match no record), and the document operations that
// only the core carries out (ordering, quotation, lead conversion, pricing, code numbering) refuse.
using System;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Common.ExcelReport;
using RCFRBridge;

namespace CRMXBLL
{
    public class CRMXBusinessClass
    {
        /// <summary>A quoted comma list ("'A','B'") that names no user.</summary>
        private const string NoUserList = "''";

        /// <summary>A SQL restriction that matches no record.</summary>
        private const string NoRecordRestriction = "(1=0)";

        private static Exception CoreMissing(string operation)
        {
            return new NotSupportedException(operation + " needs the Win32 CRM business core, which is not installed.");
        }

        public string UserCode(IRCGlobal bridge)
        {
            return string.Empty;
        }

        public object GetCurrentCRMUser(IRCGlobal bridge)
        {
            return null;
        }

        public object GetCurrentCRMUserInfo(IRCGlobal bridge)
        {
            return null;
        }

        public object GetCRMRootUsers(IRCGlobal bridge, bool groupInfoShare)
        {
            return new DALArrayList();
        }

        public object GetCRMUsers(IRCGlobal bridge, bool groupInfoShare)
        {
            return new DALArrayList();
        }

        public object GetCRMUserManagerInfo(IRCGlobal bridge, bool groupInfoShare)
        {
            return new DALArrayList();
        }

        public object GetSubUsers(IRCGlobal bridge, string crmUserCode)
        {
            return new DALArrayList();
        }

        public object GetSubUsersInfo(IRCGlobal bridge, string crmUserCode)
        {
            return new DALArrayList();
        }

        public object GetGroupUsers(IRCGlobal bridge)
        {
            return new DALArrayList();
        }

        public object GetLeveledSubUsers(IRCGlobal bridge, int level, string crmUserCode, string externalUserCode)
        {
            return new DALArrayList();
        }

        public object GetLeveledSubUserInfos(IRCGlobal bridge, int level, string crmUserCode, string externalUserCode)
        {
            return new DALArrayList();
        }

        public bool IsGroup(IRCGlobal bridge, string crmUserCode)
        {
            return false;
        }

        public bool GetIsExternal(IRCGlobal bridge, string crmUserCode)
        {
            return false;
        }

        public string GetSalesManCode(IRCGlobal bridge, string crmUserCode)
        {
            return string.Empty;
        }

        public string GetSubUserString(IRCGlobal bridge, string crmUserCode)
        {
            return NoUserList;
        }

        public string GetSubUserStr(IRCGlobal bridge)
        {
            return NoUserList;
        }

        public string GetGroupUserStr(IRCGlobal bridge)
        {
            return NoUserList;
        }

        public string GetAllUserStr(IRCGlobal bridge)
        {
            return NoUserList;
        }

        public string GetTTableAllUserStr(IRCGlobal bridge)
        {
            return NoRecordRestriction;
        }

        public string GetTTableSubUserStr(IRCGlobal bridge)
        {
            return NoRecordRestriction;
        }

        public string GetTTableGroupUserStr(IRCGlobal bridge)
        {
            return NoRecordRestriction;
        }

        public string GetTotalSelectRestriction(IRCGlobal bridge, int rightControlType, string customerCode, bool isTTable)
        {
            return NoRecordRestriction;
        }

        public string GetViewDataConstraint(IRCGlobal bridge, int rightControlType, bool isTTable)
        {
            return NoRecordRestriction;
        }

        /// <summary>No qualification rule is defined without the core: the clause is empty.</summary>
        public string GetQualificationSql(IRCGlobal bridge)
        {
            return string.Empty;
        }

        public object GetIncrementalField(IRCGlobal bridge, int fieldType, bool isSequential, string serialStartValue, string customerCode)
        {
            throw CoreMissing("Code numbering");
        }

        public void LeadToOpportunity(IRCGlobal bridge, string leadCode, string opportunityCode, string opportunityOwner)
        {
            throw CoreMissing("Lead conversion");
        }

        public void DoOrdering(IRCGlobal bridge, string opportunityCode, int orderType, string orderNo, DateTime orderDate, string warehouseCode)
        {
            throw CoreMissing("Ordering");
        }

        public void DoQuotation(IRCGlobal bridge, string code, int operationType, int quotationType, string quotationNo, DateTime quotationDate, string warehouseCode, string quotationCodes)
        {
            throw CoreMissing("Quotation");
        }

        public void DoAutoPricing(IRCGlobal bridge, string itemCode, string customerCode, ReportParams reportParams)
        {
            throw CoreMissing("Automatic pricing");
        }
    }
}
