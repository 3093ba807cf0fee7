/*
 * Entry points that complete bounced checks and protested notes, coming from a supplier or from a
 * bank. Each method creates a StatementXBusinessClass COM wrapper and a FrBridgeGlobal bound to
 * the current logon detail inside nested using blocks, disposes both, and returns its message
 * string. In the shown code that string is string.Empty.
 */
using Dorlevel.Database;
using Dorlevel.NECO;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using FinanceXBLL;
using Dorlevel.Core.CheckPromissoryNotes;

namespace Dorlevel.Core.CheckPromissoryNotes.DM
{
    #region BouncedProtestedBLL
    public class BouncedProtestedBLL : DRAVEVIA
    {
        #region CompleteBouncedCheckFromSupplier
        public string CompleteBouncedCheckFromSupplier(IFDOfBouncedCheckFromSupplier IFData)
        {
            string msg = string.Empty;
            // The nested using statements dispose in reverse order, FrBridgeGlobal first and then
            // the COM wrapper, even when an exception is thrown.
            using (RCCOMObject<StatementXBusinessClass> COMObj = new RCCOMObject<StatementXBusinessClass>())
            using (FrBridgeGlobal owner = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
            {
                msg = string.Empty;
            }
            return msg;
        }
        #endregion

        #region CompleteProtestedPNoteFromSupplier
        /// <summary>
        /// Uses the same create-and-dispose pattern as the supplier bounced-check method, here for
        /// protested notes from a supplier.
        /// </summary>
        public string CompleteProtestedPNoteFromSupplier(IFDOfProtestedPNoteFromSupplier IFData)
        {
            string msg = string.Empty;
            using (RCCOMObject<StatementXBusinessClass> COMObj = new RCCOMObject<StatementXBusinessClass>())
            using (FrBridgeGlobal owner = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
            {
                msg = string.Empty;
            }
            return msg;
        }
        #endregion

        #region CompleteBouncedCheckFromBank
        public string CompleteBouncedCheckFromBank(IFDOfBouncedCheckFromBank IFData)
        {
            string msg = string.Empty;
            using (RCCOMObject<StatementXBusinessClass> COMObj = new RCCOMObject<StatementXBusinessClass>())
            using (FrBridgeGlobal owner = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
            {
                msg = string.Empty;
            }
            return msg;
        }
        #endregion

        #region CompleteProtestedPNoteFromBank
        public string CompleteProtestedPNoteFromBank(IFDOfProtestedPNoteFromBank IFData)
        {
            string msg = string.Empty;
            using (RCCOMObject<StatementXBusinessClass> COMObj = new RCCOMObject<StatementXBusinessClass>())
            using (FrBridgeGlobal owner = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
            {
                msg = string.Empty;
            }
            return msg;
        }
        #endregion
    }
    #endregion
}
