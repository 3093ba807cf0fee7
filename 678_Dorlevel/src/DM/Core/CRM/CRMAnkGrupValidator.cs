/*
 * Validates survey group records before save and delete, adding two checks to the base validation.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Resource.Common;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMAnkGrupValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL> where gtNWPMasDAL : CRMAnkGrupDAL
    {
        protected override void DoCheckRecord(gtNWPMasDAL dalObject)
        {
            base.DoCheckRecord(dalObject);
            // Rejects a group code that is empty after trimming, once the base record checks have
            // run.
            Assert(dalObject.GroupCode.Trim() == string.Empty, TextResource.CantBeEmpty("Survey Group Code"));
        }

        protected override void DoBeforeDelete(gtNWPMasDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);
            // Blocks deletion while the survey DM reports the code as used by existing surveys;
            // the DM is disposed after the lookup.
            Assert(this.IsUsedInSurveyRecords(dalObject.GroupCode), "This survey group code is used in active survey records.");
        }

        private bool IsUsedInSurveyRecords(string groupCode)
        {
            using (CRMAnkSabitDM SurveyDM = new CRMAnkSabitDM())
            { 
                return SurveyDM.IsGroupCodeUsedInExistingSurveys(groupCode);
            }
        }
    }
}
