/*
 * Defines two field sets for opportunity screens. CRMOpportunityInfoPOPS registers two input
 * fields backed by lookups. CRMOpportunityForHtmlRenderPOPS instead builds a CRMFirsatUIPOPS,
 * takes selected entries from it by key, relabels some of them and assigns OrderIndex values.
 * Because it reads keys such as Code, LeadRefCode and LeadDescription from that set, any rename in
 * CRMFirsatUIPOPS or its base classes must also be made here.
 */
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using static Dorlevel.Catalog.Catalogs.Code.Core.CRM;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMOpportunityInfoPOPS : NECOPOPS
    {
        public CRMOpportunityInfoPOPS() : base (typeof(IDOfCRMOpportunityInfoDAL)) { }
        protected override void DoInit()
        {
            Add("OpportunityCode", new NECOPOPForInput
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 285),
                LookUps = { new POPForLookUp(CRM_OPPORTUNITY, "FIRSATKOD") }
            });
            // The owner lookup lists the columns CRMKULKOD and KULLANICI_ISIM, the same pair that
            // CRMAdayFirsatBasePOPS uses for CRMUserCode.
            Add("OpportunityOwner", new NECOPOPForInput
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 1641),
                LookUps = { new POPForLookUp(CRM_CRMUSER_CODE, "CRMKULKOD", "KULLANICI_ISIM") }
            });
        }
    }
}

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// Display set over the UICrmFirsatDAL view that reuses entries from CRMFirsatUIPOPS instead of
    /// defining its own.
    /// </summary>
    public class CRMOpportunityForHtmlRenderPOPS : NECOPOPS
    {
        public CRMOpportunityForHtmlRenderPOPS()
            : base(typeof(UICrmFirsatDAL))
        { }
        protected override void DoInit()
        {
            // Source set. Every key read from it below is one that CRMFirsatUIPOPS or its base
            // classes add in their DoInit chain.
            CRMFirsatUIPOPS pop = new CRMFirsatUIPOPS();

            Add("Code", pop["Code"]);
            // The resource is set after Add, on the entry reached through this. Entries that are
            // not relabeled, such as CustomerName, keep the resource they had in the source set.
            this["Code"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 285);
            Add("Description", pop["Description"]);
            this["Description"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 1832);
            Add("CustomerName", pop["CustomerName"]);
            Add("MarketingActivityName", pop["MarketingActivityName"]);
            this["MarketingActivityName"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 1809);
            Add("SalesLevelDescription", pop["SalesLevelDescription"]);
            Add("LossCauseDescription", pop["LossCauseDescription"]);
            Add("Probability", pop["Probability"]);
            Add("SalesValues", pop["SalesValues"]);

            Add("LeadRefCode", pop["LeadRefCode"]);
            Add("LeadDescription", pop["LeadDescription"]);

            // The index values form three groups with gaps between them: 1–8 for the opportunity
            // fields, 50–54 for the insert and update fields, and 100–101 for the lead fields.
            this["Code"].OrderIndex = 1;
            this["Description"].OrderIndex = 2;
            this["CustomerName"].OrderIndex = 3;
            this["MarketingActivityName"].OrderIndex = 4;
            this["SalesLevelDescription"].OrderIndex = 5;
            this["LossCauseDescription"].OrderIndex = 6;
            this["Probability"].OrderIndex = 7;
            this["SalesValues"].OrderIndex = 8;
            // BranchId, InsertDateTime, InsertOwner, UpdateDateTime and UpdateOwner are not added
            // in this method, so these lines depend on the collection already holding those keys.
            this["BranchId"].OrderIndex = 50;
            this["InsertDateTime"].OrderIndex = 51;
            this["InsertOwner"].OrderIndex = 52;
            this["UpdateDateTime"].OrderIndex = 53;
            this["UpdateOwner"].OrderIndex = 54;
            this["LeadRefCode"].OrderIndex = 100;
            this["LeadDescription"].OrderIndex = 101;
        }
    }
}
