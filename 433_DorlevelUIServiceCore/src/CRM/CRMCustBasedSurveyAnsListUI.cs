/*
 * Report form that lists survey answers per customer, built on CRMFilterUI. It uses the
 * CRMCustBasedSurveyAnsListPOPS property set and the IFDOfCRMCustBasedSurveyAnsList filter
 * definition, and names the CRM_CUST_BASED_SURVEY_ANS_LIST object.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
namespace Dorlevel.UIService.Core.CRM
{
	public class CRMCustBasedSurveyAnsListUI : Dorlevel.UIService.Core.CRM.CRMFilterUI<Dorlevel.POPS.Core.CRM.CRMCustBasedSurveyAnsListPOPS, Dorlevel.DAL.Core.CRM.IFDOfCRMCustBasedSurveyAnsList>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.IDM.Core.CRM.CRM_CUST_BASED_SURVEY_ANS_LIST;
			}
		}

		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				return new Dorlevel.Core.LanguageResource(42, 1192);
			}
		}
	}
}
