/*
 * Extends the TSFilterPOPS filter set for IFDOfCRMSurveyContentList with three lower/upper ranges:
 * survey content group code, content status and content code. No constructor is declared, so the
 * generic base's parameterless constructor is used. DoInit runs the base setup first and then adds
 * the six entries.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using static Dorlevel.Catalog.Catalogs.Code.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMSurveyContentListPOPS : TSFilterPOPS<IFDOfCRMSurveyContentList>
    {
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 1203);
            pop.LookUps.Add(new POPForLookUp(CRM_SURVEYCONTENTGROUP, "GRUPKODU"));
            pop.CodeID = SURVEY_CONTENT_GROUP_CODE;
            // Group code bounds take at most 8 characters and are looked up on GRUPKODU in
            // CRM_SURVEYCONTENTGROUP; both bounds repeat the same settings.
            pop.MaxLength = 8;
            Add("ContentGroupCodeLowerBound", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 1203);
            pop.LookUps.Add(new POPForLookUp(CRM_SURVEYCONTENTGROUP, "GRUPKODU"));
            pop.CodeID = SURVEY_CONTENT_GROUP_CODE;
            pop.MaxLength = 8;
            Add("ContentGroupCodeUpperBound", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 1205);
            // Status bounds get only a label: no lookup, code id or length limit.
            Add("ContentStatusLowerBound", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 1205);
            Add("ContentStatusUpperBound", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 1150);
            pop.LookUps.Add(new POPForLookUp(CRM_SURVEY_CONTENT, "ICERIKKODU"));
            pop.CodeID = SURVEY_CONTENT_CODE;
            // Content codes allow 15 characters, almost twice the group code's 8, and their values
            // come from the ICERIKKODU column of CRM_SURVEY_CONTENT.
            pop.MaxLength = 15;
            Add("ContentCodeLowerBound", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(ModuleLanguages.Inventory, 1150);
            pop.LookUps.Add(new POPForLookUp(CRM_SURVEY_CONTENT, "ICERIKKODU"));
            pop.CodeID = SURVEY_CONTENT_CODE;
            pop.MaxLength = 15;
            Add("ContentCodeUpperBound", pop);
        }
    }
}
