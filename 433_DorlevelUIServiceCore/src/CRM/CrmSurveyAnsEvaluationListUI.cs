using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.POPS;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.UIService.Core.CRM
{
	/// <summary>
	/// Class defined to implement user interface business object for Crm Survey Answer Evaluation List.
	/// </summary>
	public class CrmSurveyAnsEvaluationListUI : CRMFilterUI<CrmSurveyAnsEvaluationListPOPS, IFDOfCrmSurveyAnsEvaluationList>
	{
		/// <summary>
		/// Class defined to get business type name.
		/// </summary>
		public override string BusinessObjectTypeName
		{
			// Like the user-based answer list, this takes its name from IDM. The name must stay
			// distinct so the evaluation list reaches its own object.
			get { return Catalog.Catalogs.IDM.Core.CRM.CRM_SURVEY_ANS_EVALUATION_LIST; }
		}

		/// <summary>
		/// Class defined to get user interface caption.
		/// </summary>
		public override Dorlevel.Core.LanguageResource Caption
		{
			get { return new Dorlevel.Core.LanguageResource(42, 1189); }
		}
	}
}
