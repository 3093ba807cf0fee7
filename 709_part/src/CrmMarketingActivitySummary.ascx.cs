/*
 * Shows the summary for one marketing visit, whose code comes from the "visitkodu" query string,
 * as label totals and pie charts for leads and opportunities. Page_Load puts the code in the
 * hidden field inputCode and then calls BindSummaryData. BindSummaryData fetches the summary from
 * MarketingVisitManager.GetSummaryData and reads eight ActivitySummaries entries in fixed pairs.
 * The first entry of each pair fills the labels through SetSummaryColumns, and the second feeds a
 * chart. The count pairs pass null for the FX labels, so only the main labels are set for them.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Compatibility;
using Dorlevel.WEB.UI.UCObjects.BaseControls;
using Dorlevel.WEB.UI.UCObjects.BaseControls.BaseInterfaces;
using Dorlevel.WEB.UI.Charts;
using Dorlevel.W3.UI.POP.CRMPOP;
using Dorlevel.W3.UI.POP.Common;
using Dorlevel.Manager;
using Dorlevel.Manager.Enterprise.CRM;

partial class NUserControls_NPTemelSet_CRM_CRMMarketingActivitySummary : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // This runs on every request, postbacks included, so the hidden field is overwritten with
        // the current query string value each time.
        inputCode.Value = Request.QueryString["visitkodu"];
        BindSummaryData();
    }

    #region  Private Methods
    private void BindSummaryData()
    {
        // Indexes 0 to 7 are read, so the summary must hold at least eight entries, or the
        // indexing throws before any label or chart is set.
        MarketingVisitPOP MarketingVisitPOP = MarketingVisitManager.GetSummaryData(Company, Firm, User_Language, UserInformation.UserName, inputCode.Value);

        // Pairs are fixed by position: 0/1 lead amount, 2/3 lead count, 4/5 opportunity amount,
        // 6/7 opportunity count.
        MarketingVisitActivitySummaryPOP MainSummaryAmount = MarketingVisitPOP.ActivitySummaries[0];
        MarketingVisitActivitySummaryPOP ActivitySummariesAmount = MarketingVisitPOP.ActivitySummaries[1];
        SetSummaryColumns(RCDBNLabelOpenLeadAmount, RCDBNLabelTotalLeadAmount, RCDBNLabelLostLeadAmount, RCDBNLabelQualifiedLeadAmount, RCDBNLabelFXOpenLeadAmount, RCDBNLabelFXTotalLeadAmount, RCDBNLabelFXLostLeadAmount, RCDBNLabelFXQualifiedLeadAmount, MainSummaryAmount, ActivitySummariesAmount);

        MarketingVisitActivitySummaryPOP MainSummaryCount = MarketingVisitPOP.ActivitySummaries[2];
        MarketingVisitActivitySummaryPOP ActivitySummariesCount = MarketingVisitPOP.ActivitySummaries[3];
        SetSummaryColumns(RCDBNLabelOpenLeadCount, RCDBNLabelTotalLeadCount, RCDBNLabelLostLeadCount, RCDBNLabelQualifiedLeadCount, null,null,null,null, MainSummaryCount, ActivitySummariesCount);

        MarketingVisitActivitySummaryPOP MainSummaryQuoteAmount = MarketingVisitPOP.ActivitySummaries[4];
        MarketingVisitActivitySummaryPOP ActivitySummariesQuoteAmount = MarketingVisitPOP.ActivitySummaries[5];
        SetSummaryColumns(RCDBNLabelOpenOpportunityAmount, RCDBNLabelTotalOpportunityAmount, RCDBNLabelLostOpportunityAmount, RCDBNLabelSoldOpportunityAmount, RCDBNLabelFXOpenOpportunityAmount, RCDBNLabelFXTotalOpportunityAmount, RCDBNLabelFXLostOpportunityAmount, RCDBNLabelFXSoldOpportunityAmount, MainSummaryQuoteAmount, ActivitySummariesQuoteAmount);


        MarketingVisitActivitySummaryPOP MainSummaryQuoteCount = MarketingVisitPOP.ActivitySummaries[6];
        MarketingVisitActivitySummaryPOP ActivitySummariesQuoteCount = MarketingVisitPOP.ActivitySummaries[7];
        SetSummaryColumns(RCDBNLabelOpenOpportunityCount, RCDBNLabelTotalOpportunityCount, RCDBNLabelLostOpportunityCount, RCDBNLabelSoldOpportunityCount, null, null, null, null, MainSummaryQuoteCount, ActivitySummariesQuoteCount);

        // Each chart binds the Activities of the odd-index entry of its pair; that entry's own
        // totals are not written to labels.
        LeadCountChart.DataSource = ActivitySummariesCount.Activities;
        LeadCountChart.DataBind();

        LeadAmountChart.DataSource = ActivitySummariesAmount.Activities;
        LeadAmountChart.DataBind();

        OpportunityAmountChart.DataSource = ActivitySummariesQuoteAmount.Activities;
        OpportunityAmountChart.DataBind();

        OpportunityCountChart.DataSource = ActivitySummariesQuoteCount.Activities;
        OpportunityCountChart.DataBind();
    }

    /// <summary>
    /// The success column receives mainSummary.Sold, and the lead callers pass their Qualified
    /// labels for it.
    /// </summary>
    private void SetSummaryColumns(RCDBNumberLabel openLabel, RCDBNumberLabel TotalLabel, RCDBNumberLabel lostLabel, RCDBNumberLabel successLabel,
        RCDBNumberLabel openLabelFX, RCDBNumberLabel TotalLabelFX, RCDBNumberLabel lostLabelFX, RCDBNumberLabel successLabelFX,
        MarketingVisitActivitySummaryPOP mainSummary, MarketingVisitActivitySummaryPOP ActivitySummaries)
    {
        openLabel.Text = mainSummary.Open.ToString();
        TotalLabel.Text = mainSummary.Total.ToString();
        lostLabel.Text = mainSummary.Lost.ToString();
        successLabel.Text = mainSummary.Sold.ToString();

        // Only openLabelFX is checked, so callers must pass all four FX labels or none of them.
        if (openLabelFX != null)
        {
            openLabelFX.Text = mainSummary.OpenFX.ToString();
            TotalLabelFX.Text = mainSummary.TotalFX.ToString();
            lostLabelFX.Text = mainSummary.LostFX.ToString();
            successLabelFX.Text = mainSummary.SoldFX.ToString();
        }
    }

    #endregion
}
