/*
 * Registers twenty-four marketing activity summary figures against CRMMarketingActivitySummaryID.
 * They come in six blocks of four. The three lead blocks hold counts, plain amounts and FX
 * amounts, in Open, Lost, Qualified, Total order. The three opportunity blocks use Open, Sold,
 * Lost, Total order. Each plain amount reuses the LanguageResource of its matching count, and each
 * FX amount has a resource of its own. So a count and its plain amount differ only in their key.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMMarketingActivitySummaryPOPS : NECOPOPS
    {
        public CRMMarketingActivitySummaryPOPS() :
            base(typeof(CRMMarketingActivitySummaryID))
        { }

        protected override void DoInit()
        {
            // Counts and plain amounts are NDSType.None and FX amounts are Amount. Keep this
            // split when adding a state, or the new field will not match its siblings.
            Add("OpenLeadCount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 229),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("LostLeadCount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 230),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("QualifiedLeadCount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 231),
                NDSType = Dorlevel.Data.NDSType.None
            });
            // TotalLeadCount takes (42, 233), so the lead labels go 229, 230, 231 and then 233.
            Add("TotalLeadCount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 233),
                NDSType = Dorlevel.Data.NDSType.None
            });

            // Plain lead amounts reuse the count labels in the same order. For example,
            // OpenLeadAmount takes (42, 229), exactly as OpenLeadCount does. To match, a new lead
            // state would give its count and its amount one shared resource.
            Add("OpenLeadAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 229),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("LostLeadAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 230),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("QualifiedLeadAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 231),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("TotalLeadAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 233),
                NDSType = Dorlevel.Data.NDSType.None
            });

            // FX lead amounts run on consecutive resources 883 to 886 in Open, Lost, Qualified,
            // Total order. The FX opportunity amounts below continue the run with 887 to 890.
            Add("FXOpenLeadAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 883),
                NDSType = Dorlevel.Data.NDSType.Amount
            });
            Add("FXLostLeadAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 884),
                NDSType = Dorlevel.Data.NDSType.Amount
            });
            Add("FXQualifiedLeadAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 885),
                NDSType = Dorlevel.Data.NDSType.Amount
            });
            Add("FXTotalLeadAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 886),
                NDSType = Dorlevel.Data.NDSType.Amount
            });

            // Opportunity counts use (42, 234) to (42, 237) in Open, Sold, Lost, Total order.
            // Qualified is a lead state only and has no opportunity entry.
            Add("OpenOpportunityCount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 234),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("SoldOpportunityCount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 235),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("LostOpportunityCount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 236),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("TotalOpportunityCount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 237),
                NDSType = Dorlevel.Data.NDSType.None
            });

            // As with leads, each opportunity amount repeats its count's resource.
            // SoldOpportunityAmount and SoldOpportunityCount both use (42, 235), and
            // TotalOpportunityAmount and TotalOpportunityCount both use (42, 237).
            Add("OpenOpportunityAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 234),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("SoldOpportunityAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 235),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("LostOpportunityAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 236),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("TotalOpportunityAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 237),
                NDSType = Dorlevel.Data.NDSType.None
            });
            // The FX opportunity block keeps the Open, Sold, Lost, Total order of its counts. So
            // FXSoldOpportunityAmount takes 888 where SoldOpportunityCount takes 235, and
            // FXLostOpportunityAmount takes 889 where LostOpportunityCount takes 236.
            Add("FXOpenOpportunityAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 887),
                NDSType = Dorlevel.Data.NDSType.Amount
            });
            Add("FXSoldOpportunityAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 888),
                NDSType = Dorlevel.Data.NDSType.Amount
            });
            Add("FXLostOpportunityAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 889),
                NDSType = Dorlevel.Data.NDSType.Amount
            });
            Add("FXTotalOpportunityAmount", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 890),
                NDSType = Dorlevel.Data.NDSType.Amount
            });
        }
    }
}
