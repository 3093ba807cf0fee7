/*
 * Sends a quotation request to a COM business object. It picks the candidate or opportunity code
 * and an operation flag from the quotation type, then opens the COM wrapper and a bridge tied to
 * the current logon. The input fields and the quotation codes are passed to the COM call
 * unchanged, and the method returns an empty string whenever the call does not throw.
 */
using System;
using Dorlevel.NECO;
using System.Transactions;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.DAL;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Workflow;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.DM.Core.UserManagement;
using Dorlevel.BLL.Core.UserManagement;

namespace Dorlevel.BLL.Core.CRM

{
    public class CRMQuotationBLL : DRAVEVIA
    {
        public static string DoQuotation(IDOfCRMQuotation inputData, CRMQuotationType qtype, string QuotationCodes)
        {
            string code  =  (qtype == CRMQuotationType.CandidateQuotation ? inputData.CandidateCode : inputData.OpportunityCode);
            // The flag is 0 for a candidate quotation and 1 for any other type, matching the code
            // picked just above.
            int opType = (qtype == CRMQuotationType.CandidateQuotation ? 0 : 1);

            // Both using blocks dispose the COM wrapper and the bridge after the call, including
            // when it throws.
            using (RCCOMObject<CRMXBLL.CRMXBusinessClass> obj = new RCCOMObject<CRMXBLL.CRMXBusinessClass>())
            using (Forerunner.FrBridgeGlobal bridge = new Dorlevel.Forerunner.FrBridgeGlobal(true, null, Database.LogonDetail.currentLogonDetail))
            {
                obj.COMObj.DoQuotation(bridge, code, opType, Convert.ToInt32(inputData.Type), inputData.QuotationNo, inputData.QuotationDate, inputData.WarehouseCode, QuotationCodes);
            }

            return String.Empty;
        }
    }
}
