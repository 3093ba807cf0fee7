/*
 * Validates and completes complaint records for the DM that plugs it in, through the
 * DALBaseValidation hooks it overrides. DoAfterNewRecord sets the defaults: Open status, the
 * logged-on user as owner and today as the complaint date. DoCheckRecord asserts the required
 * fields and looks up the project, group and user codes through other DMs. DoBeforeInsert forces
 * Open status and replaces a complaint code that is already stored with the next incremental code.
 * DoAfterInsert then builds and sends the complaint's first delegation record.
 */
using System;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;
using Dorlevel.DM.Core.CRM;
using Dorlevel.DM.Core.UserManagement;
using Dorlevel.DM.Core.Accounting;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Catalog;
using Dorlevel.Database;
using Dorlevel.Resource.Common;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// CRM Sikayet data validations
    /// </summary>
    public class CRMComplaintValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL>
        where gtNWPMasDAL : CRMSkySabitDAL
    {
        /// <summary>
        /// Asks ProjeDM whether the code is a known project code; the DM is disposed as soon as the
        /// answer is read.
        /// </summary>
        private bool ControlProjectCode(string ProjectCode)
        {
            using (ProjeDM dmRef = new ProjeDM())
                return dmRef.ControlptSubsidiaryProjectCode(ProjectCode);
        }

        private bool ControlComplaintGroupCode(string GroupCode)
        {
            using (CRMSkyGrupDM dmRef = new CRMSkyGrupDM())
                return dmRef.ControlGroupCode(GroupCode);
        }
        /// <summary>
        /// The user id is passed as text because the lookup compares it as a string code.
        /// </summary>
        private bool ControlUserCode(int UserCode)
        {
            using (KullanPDM dmRef = new KullanPDM())
                return dmRef.CheckCodeIdValue(UserCode.ToString());
        }

        /// <summary>
        /// Creates the first delegation for the new complaint, so it needs the final complaint code
        /// that DoBeforeInsert assigned.
        /// </summary>
        protected override void DoAfterInsert(gtNWPMasDAL dalObject)
        {
            CRMParamDal dal = null;
            // The module parameters come over a BLL service channel; the "as" cast leaves dal null
            // when the returned object is not a CRMParamDal.
            using (RCServiceFactory<IPageBLLManager> SF = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                dal = SF.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
            }

            CRMSikayetDelegeDAL cLDAL = new CRMSikayetDelegeDAL();
            cLDAL.StartNewRecord();
            cLDAL.ComplaintCode = dalObject.ComplaintCode;
            // With no parameter object the status is empty, and the next line then raises an
            // error, so the delegation cannot start without a default complaint status.
            cLDAL.StatusCode = RCCoreLib.Assigned(dal) ? dal.StatusDefaultValueForComplaint : string.Empty;
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(cLDAL.StatusCode), TextResource.CantBeNull("Default Complaint Status "));

            using (CustRepresantRelDM custDM = new CustRepresantRelDM())
            {
                // The delegation goes to the representative linked to the complaint's customer.
                cLDAL.CustomerRepresentative = custDM.GetDelegateRepresantative(dalObject.CustomerCode);
            }
            cLDAL.Date = DateTime.Today;
            cLDAL.Description = LanguageContext.GetResource(new LanguageResource(42, 1030));
            cLDAL.Order = int.MaxValue;
            // The record is committed before it is handed to the delegation DM.
            cLDAL.CommitNewRecord();

            using (CRMSikayetDelegeDM cLDM = new CRMSikayetDelegeDM())
            {
                // Workflow is switched off on the delegation DM before the first delegation is
                // made.
                cLDM.WithWF = false;
                cLDM.MakeFirstDelegation(cLDAL);
            }
        }

        private void RaiseError(string ErrorDesctiption)
        {
            RCCoreLib.RaiseErr(this, typeof(RCException<CRMSkySabitDM>), ErrorDesctiption);
        }

        /// <summary>
        /// Assert fails when its condition is true, so each condition below describes an invalid
        /// record; the base checks run first.
        /// </summary>
        protected override void DoCheckRecord(gtNWPMasDAL dalObject)
        {
            base.DoCheckRecord(dalObject);

            bool ProjectIntegration = false;
            // Project rules apply only when the global bridge reports project support.
            using (FrBridgeGlobal gBridgeRef = new FrBridgeGlobal(false))
            {
                //IGentegrasyon (Entegrasyon for Project)
                ProjectIntegration = (gBridgeRef.RCBasisClass as RCFRBridge.IGV).ProjectSupport;
            }
            Assert(RCCoreLib.NotAssigned(dalObject.ComplaintCode.Trim()), TextResource.CantBeEmpty("Complaint Code"));
            Assert(dalObject.ComplaintDate == DateTime.MinValue, TextResource.CantBeEmpty("Complaint Date"));
            Assert(RCCoreLib.NotAssigned(dalObject.CustomerCode.Trim()), TextResource.CantBeEmpty("Customer Code"));
            // Zero is rejected as well as negative values, so the owner must be a positive user
            // id.
            Assert(dalObject.ComplaintOwner <= 0, TextResource.XCantBeY("Complainant", "Less than 0"));
            Assert(ProjectIntegration && RCCoreLib.NotAssigned(dalObject.ProjectCode.Trim()), TextResource.CantBeEmpty("Project Code"));
            Assert(ProjectIntegration && !ControlProjectCode(dalObject.ProjectCode), TextResource.CouldNotFound("Project Code"));
            // Group code is optional: it is looked up only when it is non-blank after trimming.
            Assert(dalObject.GroupCode.Trim() != string.Empty && !ControlComplaintGroupCode(dalObject.GroupCode), TextResource.CouldNotFound("Group Code"));
            Assert(!ControlUserCode(dalObject.ComplaintOwner), TextResource.CouldNotFound("Complainant"));
        }

        protected override void DoBeforePost(gtNWPMasDAL dalObject)
        {
            base.DoBeforePost(dalObject);
        }

        /// <summary>
        /// Keeps the requested code if no stored record has it as primary key. Example: "C1"
        /// already stored gives the customer's next incremental code, while an unused "C2" is
        /// returned as it is.
        /// </summary>
        public string GetFeasibleComplaintCode(string customercode, string complaintcode)
        {
            using (TBLCRMSkySabitDM tblSkySabitDM = new TBLCRMSkySabitDM())
            {
                if (!tblSkySabitDM.fillByPKValues(new object[] { complaintcode }).IsEmpty)
                {
                    return GetNextComplaintCode(customercode);
                }
            }
            return complaintcode;
        }

        private string GetNextComplaintCode(string customercode)
        {
            using (CRMCommonBLL bllRef = new CRMCommonBLL())
                return bllRef.GetNextIncrementalField(CRMIncrementalField.Complaint, customercode);
        }

        protected override void DoAfterNewRecord(gtNWPMasDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            persistObject.Status = ComplaintStatus.Open;
            persistObject.ComplaintOwner = LogonDetail.currentLogonDetail.UserId;
            persistObject.ComplaintDate = DateTime.Today;
        }

        /// <summary>
        /// The code is re-checked here at insert time, so the value filled in on the screen may be
        /// replaced.
        /// </summary>
        protected override void DoBeforeInsert(gtNWPMasDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            dalObject.Status = ComplaintStatus.Open;
            dalObject.ComplaintCode = GetFeasibleComplaintCode(dalObject.CustomerCode, dalObject.ComplaintCode);
            // An empty result means the incremental generator gave no code, and the insert is
            // stopped.
            Assert(RCCoreLib.NotAssigned(dalObject.ComplaintCode), "Complaint code has already been used. Default serial not found!");
        }
    }
}
