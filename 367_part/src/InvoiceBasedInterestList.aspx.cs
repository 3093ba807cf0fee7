/*
 * Drives the filter page of the invoice based interest report. On every load it checks the session
 * and the report reading right, redirecting away when either fails. Unless rights were
 * invalidated, it then applies language texts and insert, update and delete rights. Page_Load and
 * each checkbox postback handler end in SetColumnsVisibility, which recomputes visibility and
 * enabled state from the summary checkbox, the FX grouping checkbox and three date choosers.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;

public partial class NPTemelSet_Customer_Reports_InvoiceBasedInterestList : NPBasePage
{
    LiteLayerDef liLayerDefs;

    protected void Page_Init(object sender, EventArgs e)
    {
        liLayerDefs = new LiteLayerDef(false);
        liLayerDefs.getDefs(ProjectDefs);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["MAIN"] == null)
        {
            Response.Redirect("/default.aspx?Logout_Operation=1");
        }

        if (Session["USERREPORTS"] == null) Response.Redirect("/default.aspx?Logout_Operation=1", true);

        // Reading right is checked per report, under the "customer_list" area; without it the user
        // goes to the error page with code 4.
        if (!RightsManagerNew.GetUserReportsReadingRight("customer_list", UserReportsNames.InvoiceBasedInterestList))
            Response.Redirect("/NErrorPages/NER.aspx?NPREF=PH&ERRCODE=4", true);

        if (!InvalidatedRights)
        {
            LangBag.GetTextForControls(this);

            RightsManagerNew.SetUserReportsInsertingRight(this, "customer_list", UserReportsNames.InvoiceBasedInterestList);
            RightsManagerNew.SetUserReportsUpdatingRight(this, "customer_list", UserReportsNames.InvoiceBasedInterestList);
            RightsManagerNew.SetUserReportsDeletingRight(this, "customer_list", UserReportsNames.InvoiceBasedInterestList);
        }
        // Runs on every request, postbacks included, so the enabled state is rebuilt from current
        // control values.
        SetColumnsVisibility();
    }

    protected void rcchbReportWithSummary_CheckedChanged(object sender, EventArgs e)
    {
        SetColumnsVisibility();
    }

    protected void rcchbExcludePayRecordsAfterBaseDate_CheckedChanged(object sender, EventArgs e)
    {
        SetColumnsVisibility();
    }

    protected void rcchbGroupingOnFXType_CheckedChanged(object sender, EventArgs e)
    {
        SetColumnsVisibility();
    }

    protected void rcchbListOnCompanyFXType_CheckedChanged(object sender, EventArgs e)
    {
        SetColumnsVisibility();
    }

    /// <summary>
    /// A checked summary box hides the detail option tables and disables their groups.
    /// </summary>
    private void SetColumnsVisibility()
    {
        rctrInterestRatesInConditions.Visible = !rcchbReportWithSummary.Checked;
        tblGrouping.Visible = !rcchbReportWithSummary.Checked;
        tblFilter1.Visible = !rcchbReportWithSummary.Checked;
        tblFilter.Visible = !rcchbReportWithSummary.Checked;
        DGGroupingOptions.Enabled = !rcchbReportWithSummary.Checked;
        DGFilteringOptions.Enabled = !rcchbReportWithSummary.Checked;
        DGFXOptions.Enabled = !rcchbReportWithSummary.Checked;
        rcchbExcludePayRecordsAfterBaseDate.Enabled = !rcchbReportWithSummary.Checked;

        // FX grouping needs summary off and at least one date set. Example: summary off, only
        // DueUpperDate filled, so it is enabled.
        rcchbGroupingOnFXType.Enabled = (!rcchbReportWithSummary.Checked
            && (!rcdcTraUpperDate.IsEmpty || !rcdcDueUpperDate.IsEmpty || !rcdcTraBaseDate.IsEmpty));

        // Follows grouping. With summary on, grouping is disabled, so this is disabled even when
        // grouping is still checked.
        rcchbListOnCompanyFXType.Enabled = rcchbGroupingOnFXType.Checked && rcchbGroupingOnFXType.Enabled;
    }
}
