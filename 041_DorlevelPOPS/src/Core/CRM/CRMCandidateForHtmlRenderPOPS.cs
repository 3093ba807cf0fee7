/*
 * Assembles a compact candidate field set for HTML rendering on UICrmAdayDAL. It borrows eight
 * entries, under the same keys, from a fresh CRMAdayUIPOPS. It then sets labels on Code,
 * Description and MarketingActivityName and fixes a display order through OrderIndex.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMCandidateForHtmlRenderPOPS : Dorlevel.Core.UI.NECOPOPS
    {
        public CRMCandidateForHtmlRenderPOPS()
            : base(typeof(DAL.Core.CRM.UICrmAdayDAL))
        {
        }

        protected override void DoInit()
        {
            // This DoInit does not call base.DoInit; every content entry comes from this helper
            // instance instead.
            CRMAdayUIPOPS crmAdayUIPops = new CRMAdayUIPOPS();

            // NECO objesinden gerekli olanları alıyoruz.
            // ...ama bunları da renderda kullanacağımız sırada almalıyız.
            Add("Code", crmAdayUIPops["Code"]);
            this["Code"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 254); // Aday Kodu

            Add("Description", crmAdayUIPops["Description"]);
            this["Description"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 1833);

            Add("CustomerName", crmAdayUIPops["CustomerName"]);
            Add("MarketingActivityName", crmAdayUIPops["MarketingActivityName"]);
            this["MarketingActivityName"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 1809);

            Add("SalesLevelDescription", crmAdayUIPops["SalesLevelDescription"]);
            Add("LossCauseDescription", crmAdayUIPops["LossCauseDescription"]);
            Add("Probability", crmAdayUIPops["Probability"]);
            Add("SalesValues", crmAdayUIPops["SalesValues"]);

            // The eight content fields take OrderIndex 1 to 8 in the order they were added.
            // BranchId and the insert and update entries take 50 to 54, which leaves a gap between
            // the two groups: SalesValues is 8 and BranchId is 50.
            this["Code"].OrderIndex = 1;
            this["Description"].OrderIndex = 2;
            this["CustomerName"].OrderIndex = 3;
            this["MarketingActivityName"].OrderIndex = 4;
            this["SalesLevelDescription"].OrderIndex = 5;
            this["LossCauseDescription"].OrderIndex = 6;
            this["Probability"].OrderIndex = 7;
            this["SalesValues"].OrderIndex = 8;
            this["BranchId"].OrderIndex = 50;
            this["InsertDateTime"].OrderIndex = 51;
            this["InsertOwner"].OrderIndex = 52;
            this["UpdateDateTime"].OrderIndex = 53;
            this["UpdateOwner"].OrderIndex = 54;
        }
    }
}
