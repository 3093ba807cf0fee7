/*
 * Survey list UI that pairs CRMSurveyListPOPS with its filter data interface under CRMFilterUI,
 * and names the survey list type and caption.
 */
using static Dorlevel.Catalog.Catalogs.IDM.Core.CRM;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSurveyListUI : CRMFilterUI<CRMSurveyListPOPS, IFDOfCRMSurveyList>
    {
        public override string BusinessObjectTypeName => CRM_SURVEY_LIST;

        public override LanguageResource Caption => new LanguageResource(42, 1212);
    }
}
