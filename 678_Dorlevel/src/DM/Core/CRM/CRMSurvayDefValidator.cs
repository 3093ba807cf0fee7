/*
 * Validates survey definition records before they are stored, for any DAL type derived from
 * CRMANKSABITDAL. It checks the required code and dates, the group code when one is given, and the
 * project code when the bridge reports project support. On insert it sets the status to Editing.
 */
#region Using Directives
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.Accounting;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Resource.Common;
using Dorlevel.Forerunner;
using System;
#endregion

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// Alýþ Anketi Tanýmlarý Doðrulama Sýnýfýdýr.
    /// </summary>
    public class CRMSurvayDefValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL> where gtNWPMasDAL : CRMANKSABITDAL
    {
        /// <summary>
        /// Returns the group model's ControlGroupCode result. DoCheckRecord treats false as a group
        /// code that does not exist.
        /// </summary>
        private bool ControlSurveyGroupCode(string groupCode)
        {
            using (CRMAnkGrupDM crmAnkGrupDM = new CRMAnkGrupDM())
            {
                return crmAnkGrupDM.ControlGroupCode(groupCode);
            }
        }

        #region ControlProjectCode(string ProjectCode)
        /// <summary>
        /// Proje kodu doðrulama fonksiyonudur.
        ///		Return; Proje kodu var ise true döner.
        ///		         Proje kodu  uygun deðil ise, false döner.
        /// </summary>
        /// <param name="ProjectCode">Seçilen proje kodu</param>
        /// <returns>bool</returns>
        private bool ControlProjectCode(string ProjectCode)
        {
            using (ProjeDM projeDM = new ProjeDM())
            {
                return projeDM.ControlptSubsidiaryProjectCode(ProjectCode);
            }
        }
        #endregion

        /// <summary>
        /// Base checks run first. Each Assert receives the failing condition together with its
        /// message.
        /// </summary>
        protected override void DoCheckRecord(gtNWPMasDAL dalObject)
        {
            base.DoCheckRecord(dalObject);

            bool projectSupport = false;

            // The project support flag is read once from the bridge global, which is disposed
            // right after.
            using (FrBridgeGlobal rcbasisBridgeGlobal = new FrBridgeGlobal(false))
            {
                projectSupport = ((RCFRBridge.IGV)rcbasisBridgeGlobal.RCBasisClass).ProjectSupport;
            }

            Assert(RCCoreLib.NotAssigned((dalObject.SurveyCode).Trim()), TextResource.CantBeEmpty("Survey Code"));
            Assert((dalObject.BeginDate == DateTime.MinValue), TextResource.CantBeEmpty("Survey Date"));
            // Both the begin date and the end date report the same "Survey Date" message when left
            // at DateTime.MinValue.
            Assert((dalObject.EndDate == DateTime.MinValue), TextResource.CantBeEmpty("Survey Date"));

            // A blank group code passes, and existence is checked only for a non-blank code.
            Assert(RCCoreLib.Assigned((dalObject.GroupCode).Trim())
                && !ControlSurveyGroupCode(dalObject.GroupCode), TextResource.CouldNotFound("Group Code"));

            Assert(projectSupport && RCCoreLib.NotAssigned((dalObject.ProjectCode).Trim()), TextResource.CantBeEmpty("Project Code"));

            // This existence check runs whenever project support is on, independent of the
            // emptiness check above it.
            Assert(projectSupport && !ControlProjectCode(dalObject.ProjectCode), TextResource.CouldNotFound("Project Code"));
        }

        protected override void DoBeforeInsert(gtNWPMasDAL dalObject)
        {
            // Every new survey is stored with status Editing, whatever the caller set. Updates keep
            // their status.
            base.DoBeforeInsert(dalObject);
            dalObject.Status = CRMANKSABITStatus.Editing;
        }
    }
}
