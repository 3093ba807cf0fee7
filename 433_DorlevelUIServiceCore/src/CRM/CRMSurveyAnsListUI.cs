/*
 * Filter UI for the survey answer list, built on CRMFilterUI with a POPS type that takes the
 * IFDOfCRMSurveyAnsList filter interface as its type argument.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSurveyAnsListUI : CRMFilterUI<CRMSurveyAnsListPOPS<IFDOfCRMSurveyAnsList>, IFDOfCRMSurveyAnsList>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.IDM.Core.CRM.CRM_SURVEY_ANS_LIST;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                // The numbers only select a language resource; the base class decides how the
                // caption is shown.
                return new LanguageResource(42, 1213);
            }
        }
    }
}
