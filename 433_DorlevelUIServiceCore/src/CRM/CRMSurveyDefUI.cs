using Dorlevel.Catalog;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
	/// <summary>
	/// Uses the base caption and differs from UICRMSurveyDefUI only in its data manager.
	/// </summary>
	public class CRMSurveyDefUI : CRMSurveyDefBaseUI<CRMAnkSabitPOPS>
    {
		#region Metadata

		public override string BusinessObjectTypeName
		{
			get { return Catalogs.DM.Core.CRM.CRM_SURVEYDEFDM; }
		}
		#endregion

		/// <summary>
		/// Returns the subject of the survey with the given code, or null when no survey has that code.
		/// </summary>
		public string ControlSurveyCode(string surveyCode)
		{
			Dorlevel.DAL.Core.CRM.CRMANKSABITDAL survey = InvokeBll(BusinessObjectTypeName, "fillByPKValues", new object[] { surveyCode }) as Dorlevel.DAL.Core.CRM.CRMANKSABITDAL;
			if (survey == null || survey.IsEmpty)
				return null;
			return survey.SurveySubject;
		}
	}
}
