/*
 * Records the handover of a complaint to a customer representative. Both public entry points load
 * the complaint's screen record and reject a representative code of zero or less. They then run a
 * control step, assign the next order number for the complaint, and run an operation step. The
 * first delegation skips the controls and only inserts. A normal delegation forbids re-assigning
 * to the current representative and requires an open complaint. It then inserts the record and
 * closes the complaint's activity inside one transaction. WithWF decides whether the workflow type
 * is exposed to the base class.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database.RCCommand;
using System.Data.Common;
using System.Transactions;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.Resource.Common;
using System.Security.Permissions;
using Dorlevel.Packages;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMSikayetDelegeDM : WFDM<CRMSikayetDelegeDAL>
    {
        #region - Delegation Methods -
        /// <summary>
        /// Signature of a pre-insert check; it receives the delegation record and the complaint's
        /// screen record.
        /// </summary>
        private delegate void DoControls(CRMSikayetDelegeDAL CRMDelegateDAL,UICRMSkySabitDAL ComplaintScr);

        /// <summary>
        /// Signature of the step that persists the delegation; it receives the same two records as
        /// the checks.
        /// </summary>
        private delegate void DoDelegation(CRMSikayetDelegeDAL CRMDelegateDAL,UICRMSkySabitDAL ComplaintScr);

        /// <summary>
        /// When set to false before saving, GetDMLWFType returns null instead of the inherited
        /// workflow type.
        /// </summary>
        public bool WithWF = true;

        protected override DALBaseValidation<CRMSikayetDelegeDAL> GetDALValidationInstance()
        {
            return new CRMComplaintDelegateValidator<CRMSikayetDelegeDAL>();
        }

        protected override System.Type GetDMLWFType()
        {
            if (WithWF)
                return base.GetDMLWFType();

            return null;
        }

        /// <summary>
        /// Seçilen Şikayet koduna göre sıra nosu alınır.Arttırılır.
        /// </summary>
        /// <param name="ComplaintCode"></param>
        /// <returns>Bir sonraki sıra no</returns>
        private int GetOrderNo(string ComplaintCode)
        {
            // Returns the highest SIRANO stored for the complaint plus one. For example, existing
            // order numbers 1, 2 and 3 give 4.
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // The NOLOCK hint is added only on MSSQL, where it reads without taking shared
                // locks; other databases get no hint.
                string tablHint = Packages.Globals.RCGlobals.Current.CurrentDB.DType == DataBaseType.MSSQL ? "WITH(NOLOCK) " : "";
                // The complaint code is bound as a parameter rather than concatenated into the SQL
                // text.
                cmd.CommandText = "SELECT MAX(SIRANO) SN FROM TBLCRMSIKAYETDELEGE " + tablHint + "WHERE SIKAYETKODU = " + RCDBCoreLib.GetParam("CODE");
                cmd.AddParameter("CODE", DbType.AnsiString, ComplaintCode);

                return cmd.ExecuteScalarByDBField().AsInt32 + 1;
            }
        }
        /// <summary>
        /// Hata mesajının database layer'dan event handler üzerine fırlatılmasını sağlar.
        /// </summary>
        /// <param name="ErrorMessage"></param>
        private void RaiseErr(string ErrorMessage)
        {
            RCCoreLib.RaiseErr(this, typeof(RCException<CRMSikayetDelegeDM>), ErrorMessage);
        }


        /// <summary>
        /// Müşteri temsilicisinden gelen ilk Şikayt don'nun devredilmesi - Delegation
        /// </summary>
        public void MakeFirstDelegation(CRMSikayetDelegeDAL DelegateDAL)
        {
            // Uses the empty first-delegation control, so only the representative and order-number
            // steps run before the insert.
            InternalMakeDelegation(DelegateDAL, delegation_firstControl, delegation_firstOperation);
        }

        /// <summary>
        /// Only this entry point carries the package security demand; MakeFirstDelegation has none.
        /// </summary>
        [DorlevelPackSecurity(SecurityAction.Demand, Package = PackageType.TEMELSET, ModuleId = 42, ProgramId = 55, SecurityItems = DorlevelPackSecurityItem.Insert)]
        public void MakeDelegation(CRMSikayetDelegeDAL DelegateDAL)
        {
            InternalMakeDelegation(DelegateDAL, delegation_Control, delegation_Operation);
        }

        private void InternalMakeDelegation(CRMSikayetDelegeDAL DelegateDAL, DoControls DelegationControls, DoDelegation DelegationOperations)
        {
            UICRMSkySabitDAL ComplaintScrDAL = null;

            using (UICRMSkySabitDM ComplaintSrcDM = new UICRMSkySabitDM())
            {
                // The complaint's screen record is loaded before any check because the control
                // step reads its representative and status.
                ComplaintScrDAL = ComplaintSrcDM.GetComplaintScrInfo(DelegateDAL.ComplaintCode);
            }

            // Zero is rejected as well as negative codes.
            if (DelegateDAL.CustomerRepresentative <= 0)
            {
                RaiseErr(TextResource.XCantBeY("Customer Representative", "less then zero"));
            }

            DelegationControls(DelegateDAL, ComplaintScrDAL);

            // The order number is set after the controls and before the operation, so the inserted
            // row carries it.
            DelegateDAL.Order = GetOrderNo(DelegateDAL.ComplaintCode);

            DelegationOperations(DelegateDAL, ComplaintScrDAL);
        }
        #endregion - Delegation Methods -
        #region - Delegation Handlers -

        #region -> First Delegation
        /// <summary>
        /// The first delegation has no extra checks.
        /// </summary>
        void delegation_firstControl(CRMSikayetDelegeDAL CRMDelegateDAL, UICRMSkySabitDAL ComplaintScr)
        { }

        void delegation_firstOperation(CRMSikayetDelegeDAL CRMDelegateDAL, UICRMSkySabitDAL ComplaintScr)
        {
            Insert(CRMDelegateDAL);
        }
        #endregion        
        #region -> Delegation
        /// <summary>
        /// Self-delegation is refused only when the complaint already has a positive representative
        /// equal to the new one. Any status other than Open is refused.
        /// </summary>
        void delegation_Control(CRMSikayetDelegeDAL CRMDelegateDAL, UICRMSkySabitDAL ComplaintScr)
        {
            //kendisine delege edilemez
            if (ComplaintScr.CustomerRepresentative > 0 && ComplaintScr.CustomerRepresentative == CRMDelegateDAL.CustomerRepresentative)
                Dorlevel.Core.RCCoreLib.RaiseErr(this, typeof(RCException<CRMSikayetDelegeDM>), LanguageContext.GetResource(new LanguageResource(42, 1013)));

            //sadece actif olan sikayetler delege edilmelidir
            if (ComplaintScr.Status != ComplaintStatus.Open)
                Dorlevel.Core.RCCoreLib.RaiseErr(this, typeof(RCException<CRMSikayetDelegeDM>), LanguageContext.GetResource(new LanguageResource(42, 1014)));
        }

        void delegation_Operation(CRMSikayetDelegeDAL CRMDelegateDAL, UICRMSkySabitDAL ComplaintScr)
        {
            // The insert and the activity closing share one TransactionScope. If either throws,
            // Complete is never reached and neither change commits.
            using (TransactionScope tr = new TransactionScope())
            {
                Insert(CRMDelegateDAL);
                using (CRMSkyAktDM CRMActDM = new CRMSkyAktDM())
                {
                    CRMActDM.CloseActivity(CRMDelegateDAL.ComplaintCode);
                }
                tr.Complete();
            }
        }
        #endregion
        #endregion - Delegation Handlers -
    }
}
