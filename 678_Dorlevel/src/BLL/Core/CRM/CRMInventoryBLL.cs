/*
 * Runs automatic pricing for an item and customer through a COM business object. It passes in a
 * bridge connection built from the current logon and a fresh ReportParams, then returns the
 * Hashtable the call leaves in that object.
 */
using System.Collections;
using System.Linq.Expressions;
using CRMXBLL;
using Dorlevel.Core;
using Dorlevel.DAL.Common.ExcelReport;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Common;
using Dorlevel.Forerunner;
using Dorlevel.NECO;


namespace Dorlevel.BLL.Core.CRM
{
    public class CRMInventoryBLL : DRAVEVIA
    {

        public static Hashtable DoAutoPricing(string itemCode, string custCode) 
        { 
            
           // Collects whatever DoAutoPricing writes, and its Params table is what the method
           // returns.
           ReportParams reportParams = new ReportParams(); 

            // The COM wrapper and the bridge connection are both disposed as soon as DoAutoPricing
            // returns, before Params is read.
            using (RCCOMObject<CRMXBusinessClass> crmXReport = new RCCOMObject<CRMXBusinessClass>())
            using (FrBridgeGlobal frBridgeConn = new FrBridgeGlobal(true, null, LogonDetail.currentLogonDetail))
                crmXReport.COMObj.DoAutoPricing(frBridgeConn, itemCode, custCode, reportParams);       
            
            return reportParams.Params;
        }

    }
}
