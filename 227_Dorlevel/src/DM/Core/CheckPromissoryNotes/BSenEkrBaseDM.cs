/*
 * Data managers for BSenEkr records. The generic base sends insert validation through
 * BSenValidation and passes company promissory-note payments to the COM StatementXBusinessClass.
 * BSenEkrDM also returns null from GetDMLWFType, and UIBSenExtendedDM uses the base unchanged.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class BSenEkrBaseDM<gtDAL> : UICekSenBaseDM<gtDAL> where gtDAL : Dorlevel.DAL.Core.CheckPromissoryNotes.BSenEkrDAL
    {
        public string DoCompPNotePayment(Dorlevel.DAL.Core.CheckPromissoryNotes.IFDOfCompanyCPPayment data)
        {
            // The nested using blocks dispose the COM wrapper and the FrBridgeGlobal, built on the
            // current logon detail, when the call returns or throws. The string comes straight
            // from DoCompanyPNotePayment.
            using (Dorlevel.Core.RCCOMObject<FinanceXBLL.StatementXBusinessClass> reportBL = new Dorlevel.Core.RCCOMObject<FinanceXBLL.StatementXBusinessClass>())
                using (Dorlevel.Forerunner.FrBridgeGlobal frBridge = new Dorlevel.Forerunner.FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
                return reportBL.COMObj.DoCompanyPNotePayment(frBridge, data);
        }

        protected override Dorlevel.Database.DAL.DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new BSenValidation<gtDAL>();
        }
    }

    public class BSenEkrDM : BSenEkrBaseDM<Dorlevel.DAL.Core.CheckPromissoryNotes.BSenEkrDAL>
    {
        protected override System.Type GetDMLWFType()
        {
            return null;
        }
    }

    public class UIBSenExtendedDM : BSenEkrBaseDM<Dorlevel.DAL.Core.CheckPromissoryNotes.UIBSenExtendedDAL> { }
}
