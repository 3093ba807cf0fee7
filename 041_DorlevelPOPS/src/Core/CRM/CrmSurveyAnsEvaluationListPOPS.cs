/*
 * Adds one filter field, SurveyCode, to the inherited TSFilterPOPS fields for the survey answer
 * evaluation list. The field looks up CRM_SURVEY_CODE by ANKETKODU, is tied to code ID SURVEY_CODE
 * and is limited to 15 characters.
 */
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using static Dorlevel.Catalog.Catalogs.Code.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core;
using Dorlevel.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// CRMFRMFILTREOUT
    /// </summary>
    public class CrmSurveyAnsEvaluationListPOPS : TSFilterPOPS<IFDOfCrmSurveyAnsEvaluationList>
    {
        protected override void DoInit()
        {
            // The inherited filter fields are registered before SurveyCode.
            base.DoInit();

            // Anket Kodu
            this.Add("SurveyCode", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(42, 1165),
                LookUps = { new POPForLookUp(CRM_SURVEY_CODE, "ANKETKODU") },
                CodeID = SURVEY_CODE,
                MaxLength = 15
            });
        }
    }
}
