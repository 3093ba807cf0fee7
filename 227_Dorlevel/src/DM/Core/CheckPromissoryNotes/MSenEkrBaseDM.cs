/*
 * Data managers for MSenEkr records. The generic base validates inserts with MSenValidation and
 * sends protested-note returns, from a bank or from a supplier, to the COM
 * StatementXBusinessClass. MSenEkrDM also returns null from GetDMLWFType, and UIMSenExtendedDM
 * uses the base unchanged.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using System;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class MSenEkrBaseDM<gtDAL> : UICekSenBaseDM<gtDAL> where gtDAL : Dorlevel.DAL.Core.CheckPromissoryNotes.MSenEkrDAL
    {
        protected override Dorlevel.Database.DAL.DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new MSenValidation<gtDAL>();
        }

        /// <summary>
        /// Opens the COM wrapper and an FrBridgeGlobal over the current logon, then passes the
        /// bridge and data to DoProtestedPNoteFromBank and returns its string. The using blocks
        /// dispose both objects on return or on an exception.
        /// </summary>
        public string DoBankReturn(Dorlevel.DAL.Core.CheckPromissoryNotes.IFDOfProtestedPNoteFromBank data)
        {
            using (Dorlevel.Core.RCCOMObject<FinanceXBLL.StatementXBusinessClass> reportBL = new Dorlevel.Core.RCCOMObject<FinanceXBLL.StatementXBusinessClass>())
                using (Dorlevel.Forerunner.FrBridgeGlobal frBridge = new Dorlevel.Forerunner.FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
                return reportBL.COMObj.DoProtestedPNoteFromBank(frBridge, data);
        }
        /// <summary>
        /// Follows the same pattern as DoBankReturn, but calls DoProtestedPNoteFromSupplier.
        /// </summary>
        public string DoSupplierReturn(Dorlevel.DAL.Core.CheckPromissoryNotes.IFDOfProtestedPNoteFromSupplier data)
        {
            using (Dorlevel.Core.RCCOMObject<FinanceXBLL.StatementXBusinessClass> reportBL = new Dorlevel.Core.RCCOMObject<FinanceXBLL.StatementXBusinessClass>())
                using (Dorlevel.Forerunner.FrBridgeGlobal frBridge = new Dorlevel.Forerunner.FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
                return reportBL.COMObj.DoProtestedPNoteFromSupplier(frBridge, data);
        }

    }

    public class MSenEkrDM : MSenEkrBaseDM<Dorlevel.DAL.Core.CheckPromissoryNotes.MSenEkrDAL>
    {
        protected override System.Type GetDMLWFType()
        {
            return null;
        }
    }

    public class UIMSenExtendedDM : MSenEkrBaseDM<Dorlevel.DAL.Core.CheckPromissoryNotes.UIMSenExtendedDAL> { }
}
