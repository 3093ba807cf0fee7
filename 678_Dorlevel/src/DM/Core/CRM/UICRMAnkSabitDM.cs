using Dorlevel.Database;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.BLL;
using Dorlevel.Core;
using Dorlevel.DM.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;
using Dorlevel.Packages.Globals;

using Dorlevel.Catalog;


namespace Dorlevel.DM.Core.CRM
{
	/// <summary>
	/// Survey manager for the UI DAL, with save and load helpers that each open their own managers.
	/// </summary>
	public class UICRMAnkSabitDM : Dorlevel.DM.Core.CRM.UICRMAnkSabitBaseDM<UICRMANKSABITDAL>
	{

        #region Survey Manage

        /// <summary>
        ///  Save data to DB
        /// </summary>
        /// <param name="fSurveyDAL"></param>
        public void saveSurvey(UICRMANKSABITDAL fSurveyDAL) 
        { 
             
                // CommitNewRecord must run before the copy so that the survey code is already
                // assigned.
                using (UICRMANKSABITDAL uiSurvey = new UICRMANKSABITDAL())
                using (CRMAnkSabitDM tblSurveyDM = new CRMAnkSabitDM())
                {
                    //Must call the commit to assign the survey code.
                    fSurveyDAL.CommitNewRecord();
                    //Must copy to a new UIDAL that does not in in edit mode.
                    uiSurvey.StartNewRecord();
                    // ItemArray is copied by column position, so both DALs must share the same
                    // column layout.
                    uiSurvey.CurrentRow.ItemArray = fSurveyDAL.GetItemArray();
                    uiSurvey.CommitNewRecord();
                    //Save Data
                    tblSurveyDM.Insert(uiSurvey);
                }
        }

        /// <summary>
        /// Loads through a separate manager instance. The returned DAL outlives that manager, and
        /// it is null only if fillByPKValues returns null.
        /// </summary>
        public UICRMANKSABITDAL getSurveyInfo(string fSurveyCode) 
        { 

            UICRMANKSABITDAL uiSurvey = null;

            using (UICRMAnkSabitDM uiSurveyDm = new UICRMAnkSabitDM())            
                uiSurvey = uiSurveyDm.fillByPKValues(fSurveyCode);           
           

            return uiSurvey;
        }

        #endregion
	}
}
