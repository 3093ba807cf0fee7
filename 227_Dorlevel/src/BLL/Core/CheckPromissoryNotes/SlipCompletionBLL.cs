/*
 * Completes slips through the COM class CheckPNoteXBusinessClass and totals a cached slip's
 * amounts. SlipCompleteWithAcc and SlipCompleteWithoutAcc each open the COM wrapper and a
 * FrBridgeGlobal for the current logon. Each passes the bridge with the completion data and
 * parameters, and returns the COM result string. GetSlipAmount reads the item rows of the
 * processor cached under a GUID string and sums them.
 */
namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    using System;
    using System.Reflection;
    using System.Linq;


    using Dorlevel.Data;

    using Dorlevel.Core;

    using Dorlevel.DAL.Core.CheckPromissoryNotes;

    using Database.RCCommand;

    using FinanceXBLL;

    using Forerunner;
    using System.Data;

    using Dorlevel.NECO;
    using Dorlevel.Database.DAL;

    public class SlipCompletionBLL : DRAVEVIA
    {
        public string SlipCompleteWithAcc(IFDOfSlipCompletion IFData, IFDOfSlipCompleteParams IParData)
        {
            string DataAvailable = string.Empty;
            using (RCCOMObject<CheckPNoteXBusinessClass> COMObj = new RCCOMObject<CheckPNoteXBusinessClass>())
            {
                // The bridge is disposed before the COM wrapper and both are released even if the
                // COM call throws.
                using (FrBridgeGlobal FBridge = new FrBridgeGlobal(true, Database.LogonDetail.currentLogonDetail))
                {
                    DataAvailable = COMObj.COMObj.SlipCompleteWithAcc(FBridge, IFData, IParData);
                }
            }
            return DataAvailable;
        }

        public string SlipCompleteWithoutAcc(IFDOfSlipCompletion IFData, IFDOfSlipCompleteParams IParData)
        {
            string DataAvailable = string.Empty;
            using (RCCOMObject<CheckPNoteXBusinessClass> COMObj = new RCCOMObject<CheckPNoteXBusinessClass>())
            {
                using (FrBridgeGlobal FBridge = new FrBridgeGlobal(true, Database.LogonDetail.currentLogonDetail))
                {
                    DataAvailable = COMObj.COMObj.SlipCompleteWithoutAcc(FBridge, IFData, IParData);
                }
            }
            return DataAvailable;
        }

        public double GetSlipAmount(string uniqueID)
        {
            // GetItemsDAL is called by reflection on the cached processor, so its class must
            // expose that public parameterless method.
            IDALProcessor DALProc = (ROPCache.GetObject(new Guid(uniqueID))) as IDALProcessor;
            MethodInfo GetItemsDAL = DALProc.GetType().GetMethod("GetItemsDAL");
            NECODALRoot ItemsData = GetItemsDAL.Invoke(DALProc, null) as NECODALRoot;
            if (RCCoreLib.Assigned(ItemsData))
            {
                DataTable itemsDataTable = ItemsData.GetInternalDataTable();
                if (RCCoreLib.Assigned(itemsDataTable) && itemsDataTable.Rows.Count > 0)
                {
                    // Sums the TUTAR column of every row, e.g. rows of 100.0 and 250.5 give 350.5.
                    // Cast<double> unboxes each value, so the column must hold doubles; no table
                    // or no rows returns 0.
                    return itemsDataTable.Rows.Cast<DataRow>().Select(p => p["TUTAR"]).Cast<double>().Sum();
                }
            }
            return 0;
        }
    }
}
