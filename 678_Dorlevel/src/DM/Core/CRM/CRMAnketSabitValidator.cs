/*
 * Validates survey header records. It blanks out an unassigned group code before posting and
 * checks the required code and dates, the date order, and that a given group code exists. New
 * records get a generated survey code, Editing status and a one-month window. Each insert forces
 * Editing status again and sets EDorlevelUsageAsBool to No. Each group-code lookup opens and
 * disposes its own data manager.
 */
using System;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Resource.Common;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Security;
using Dorlevel.Forerunner;
using Dorlevel.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DM.Core.Accounting;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMAnketSabitValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL> where gtNWPMasDAL : TBLCRMANKSABITDAL
    {
        protected override void DoBeforePost(gtNWPMasDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            // An unassigned group code is stored as null rather than the empty value it held.
            if (RCCoreLib.NotAssigned(dalObject.GroupCode))
            {
                dalObject.GroupCode = null;
            }
        }
        
        /// <summary>
        /// Opens a short-lived group data manager per call. DoCheckRecord reaches this only when a
        /// group code is assigned.
        /// </summary>
        private bool ControlSurveyGroupCode(string groupCode)
        {
            using (CRMAnkGrupDM bidm = new CRMAnkGrupDM())
            {
                return bidm.ControlGroupCode(groupCode);
            }
        }

        
        private bool ControlProjectCode(string ProjectCode)
        {
            using (ProjeDM bidm = new ProjeDM())
            {
                return bidm.ControlptSubsidiaryProjectCode(ProjectCode);
            }
        }

        protected override void DoCheckRecord(gtNWPMasDAL dalObject)
        {
            base.DoCheckRecord(dalObject);
            using (FrBridgeGlobal frBridge = new FrBridgeGlobal(false))
            {
                bool isProject = (frBridge.RCBasisClass as RCFRBridge.IGV).ProjectSupport;
            }
       
            Assert(RCCoreLib.NotAssigned(dalObject.SurveyCode.Trim()), TextResource.CantBeEmpty("Survey Code"));
            Assert(dalObject.BeginDate == DateTime.MinValue, TextResource.CantBeEmpty("Survey Begin Date"));
            Assert(dalObject.EndDate == DateTime.MinValue, TextResource.CantBeEmpty("Survey End Date"));
            // Equal values also fail, so an end date identical to the begin date is rejected.
            Assert((dalObject.EndDate <= dalObject.BeginDate), "Survey End Date Must Be Greater Than Survey Begin Date");
            // Because of short-circuit evaluation, the group lookup runs only when a group code is
            // assigned. A code the lookup does not confirm fails with a not-found message.
            Assert(RCCoreLib.Assigned(dalObject.GroupCode.Trim()) && !ControlSurveyGroupCode(dalObject.GroupCode), TextResource.CouldNotFound("Group Code"));
        }

        protected override void DoAfterNewRecord(gtNWPMasDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            
            using (CRMAnkSabitDM frmDM = new CRMAnkSabitDM())
            {
                // Each new record asks a fresh CRMAnkSabitDM for the next survey code and disposes
                // it afterward.
                persistObject.SurveyCode = frmDM.GetNewSurveyCode();
            }
            persistObject.Status = CRMANKSABITStatus.Editing;
            // BeginDate is truncated to midnight, but EndDate keeps the current time of day. For
            // example, a record created at 14:30 on the 10th begins at 00:00 on the 10th and ends
            // at 14:30 on the 10th of the next month.
            persistObject.BeginDate = DateTime.Now.Date;
            persistObject.EndDate = DateTime.Now.AddMonths(1);
        }
        /// <summary>
        /// The status is forced to Editing on every insert, replacing any value set since the new
        /// record was created.
        /// </summary>
        protected override void DoBeforeInsert(gtNWPMasDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            // Every insert resets this flag to No, whatever was set on the record before.
            dalObject.EDorlevelUsageAsBool = YesNo.No;
            dalObject.Status = CRMANKSABITStatus.Editing;

        }
    }
}
