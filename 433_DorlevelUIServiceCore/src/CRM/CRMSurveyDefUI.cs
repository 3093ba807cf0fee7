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
	}
}
