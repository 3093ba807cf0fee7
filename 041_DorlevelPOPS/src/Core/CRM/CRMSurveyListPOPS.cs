/*
 * Extends the survey field set for the survey list design page with two status bound fields. They
 * are added after the base fields from CRMSurveyPOPS.
 */
namespace Dorlevel.POPS.Core.CRM{
    using Core.Common;
    using DAL.Core.CRM;
    using static Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;    

    /// <summary>
    /// Survey Listesi dizayn sayfasının POPS'u
    /// </summary>
    public class CRMSurveyListPOPS : CRMSurveyPOPS<IFDOfCRMSurveyList>
    {
        protected override void DoInit()
        {
            base.DoInit();

            // The lower and upper bounds share one label. Only their field names tell them apart,
            // and no rule here forces lower to be at most upper.
            var SurveyStatusLowerBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1198) };
            Add("SurveyStatusLowerBound", SurveyStatusLowerBound);

            var SurveyStatusUpperBound = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1198) };
            Add("SurveyStatusUpperBound", SurveyStatusUpperBound);
        }
    }
}
