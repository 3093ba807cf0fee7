/*
 * Forwards slip-cancel requests to the COM business class CheckPNoteXBusinessClass, with one
 * method for received slips and one for issued slips. Each call opens the COM wrapper and a
 * FrBridgeGlobal built from the current logon detail, passes the bridge with the IFDOfSlipCancel
 * data, and returns the COM method's string.
 */
namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{

    using Dorlevel.Core;

    using Dorlevel.DAL.Core.CheckPromissoryNotes;

    using Database.RCCommand;

    using FinanceXBLL;

    using Forerunner;
    using Dorlevel.NECO;
    public class SlipCancelBLL : DRAVEVIA
    {
        public string ReceivedSlipCancel(IFDOfSlipCancel IFData)
        {
            string DataAvailable = string.Empty;
            using (RCCOMObject<CheckPNoteXBusinessClass> COMObj = new RCCOMObject<CheckPNoteXBusinessClass>())
            {
                // The bridge is disposed before the COM wrapper, the reverse of creation, and both
                // are released even when the COM call throws.
                using (FrBridgeGlobal FBridge = new FrBridgeGlobal(true, Database.LogonDetail.currentLogonDetail))
                {
                    DataAvailable = COMObj.COMObj.ReceivedSlipCancel(FBridge, IFData);
                }
            }
            return DataAvailable;
        }

        public string IssuedSlipCancel(IFDOfSlipCancel IFData)
        {
            string DataAvailable = string.Empty;
            using (RCCOMObject<CheckPNoteXBusinessClass> COMObj = new RCCOMObject<CheckPNoteXBusinessClass>())
            {
                using (FrBridgeGlobal FBridge = new FrBridgeGlobal(true, Database.LogonDetail.currentLogonDetail))
                {
                    DataAvailable = COMObj.COMObj.IssuedSlipCancel(FBridge, IFData);
                }
            }
            return DataAvailable;
        }
    }
}
