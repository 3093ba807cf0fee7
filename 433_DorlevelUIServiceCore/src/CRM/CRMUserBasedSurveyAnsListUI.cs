using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.POPS;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.UIService.Core.CRM
{
	/// <summary>
	/// Class defined to implement user interface business object for Crm User Based Survey Ans List.
	/// </summary>
	public class CRMUserBasedSurveyAnsListUI : CRMFilterUI<CRMUserBasedSurveyAnsListPOPS, IFDOfCRMUserBasedSurveyAnsList>
	{
		/// <summary>
		/// Class defined to get business type name.
		/// </summary>
		public override string BusinessObjectTypeName
		{
			// The name is taken from IDM rather than DM as in CRMAnkGrupUI. Keep that source when
			// changing it, since the filter screen is identified by it.
			get { return Catalog.Catalogs.IDM.Core.CRM.CRM_USER_BASED_SURVEY_ANS_LIST; }
		}

		/// <summary>
		/// Class defined to get user interface caption.
		/// </summary>
		public override Dorlevel.Core.LanguageResource Caption
		{
			get { return new Dorlevel.Core.LanguageResource(42, 1193); }
		}
	}
}
