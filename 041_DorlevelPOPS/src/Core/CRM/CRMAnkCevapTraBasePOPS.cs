/*
 * Abstract base that registers six survey answer entries, from SurveyAnswerMasInckeyNo to
 * InckeyNo, in DoInit. It leaves the DAL type to the subclass constructor, as CRMAnkCevapTraPOPS
 * does with CrmAnkCevapTraDAL. A subclass that overrides DoInit has to call base.DoInit() to keep
 * these entries.
 */
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.CRM
{
    public abstract class CRMAnkCevapTraBasePOPS : NECOPOPS
    {
        public CRMAnkCevapTraBasePOPS(System.Type DALType) :
            base(DALType)
        {
        }

        protected override void DoInit()
        {
            Add("SurveyAnswerMasInckeyNo", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 1201)
            });
            Add("ContentCode", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 1150)
            });
            // SelectionCode and Answer share LanguageResource (42, 1142). InckeyNo below is the
            // only entry here that uses the one-argument form.
            Add("SelectionCode", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 1142)
            });
            Add("Answer", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 1142)
            });
            Add("Weighing", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 340)
            });
            Add("InckeyNo", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(1501)
            });
        }
    }
}
