/*
 * Lets the user set the filters for an inventory profitability report and print it. Each load
 * fills the project filter combos, defaults both date bounds to today on the first request only,
 * and recomputes which options are shown. The print click builds the report data and opens it as
 * HTML in a new window, holding a shared warehouse-account flag at 1 only while it does so.
 * Postbacks from the checkbox and the costing combo show or hide related filter rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core.KDV.UIService;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.POPS.UI.Web;
using Dorlevel.DB.Transaction;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core.Inventory.UIService;
using Dorlevel.Core.Inventory.DAL;
using DorlevelPOPS.Core.Inventory;

public partial class NPTemelSet_Inventory_Reports_InventoryProfitabilityReport : Dorlevel.WEB.UI.BasePageClassCore
{
    #region private void page_load

    /// <summary>
    /// Page_Load metodu
    /// </summary>
    /// <param name="sender">Event Sender</param>
    /// <param name="e">Event e</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        DefaultButton = rcbPrint.ButtonUniqueID;
        #region Doldurulacak Proje Seriler
        ProjFilterBlock.LoadCombos(RCCodes.Rpr);
        #endregion

        #region SetViewState
        // Dates are set only on the first request, so values the user typed survive later
        // postbacks.
        if (!IsPostBack)
        {
            this.rcdcDateLowerBound.Text = AppFrame.LocalNow().ToShortDateString();
            this.rcdcDateUpperBound.Text = AppFrame.LocalNow().ToShortDateString();
        }

        // Visibility is computed here on every request, so date range changes are picked up.
        UpdateVisibility();
        #endregion
    }
    #endregion

    #region protected void rcbPrint_Click(object sender, EventArgs e)

    /// <summary>
    /// rcbPrint_Click metodu
    /// </summary>
    /// <param name="sender">Event Sender</param>
    /// <param name="e">Event e</param>
    protected void rcbPrint_Click(object sender, EventArgs e)
    {
        // The finally block puts the flag back to 0 even if building or printing throws, so later
        // code never sees it left at 1.
        RCCodes.POPL.GetIncludeWarehouseAcctCode = 1;
        try
        {
            DataView dv = new InventoryProfitabilityReport(new InventoryPOPReq(), AppFrame);
            AppFrame.PrintReport(ReportPreviewType.HTML, dv, ShowReportType.NewWindow, true, " ");
        }
        finally
        {
            RCCodes.POPL.GetIncludeWarehouseAcctCode = 0;
        }
    }
    #endregion

    private void UpdateVisibility()
    {
        // The option to exclude transfers between branches is shown only while branches are
        // included.
        this.rctrExcludeIssueTransferTransBetweenBranches.Visible = this.rcchbIncludeBranches.Checked;
        // With both bounds set to today, the dates match and the currency option stays hidden.
        var visible = this.rcdcDateLowerBound.Text.StrToDateTime() != this.rcdcDateUpperBound.Text.StrToDateTime();
        this.rcchbValuesAsCompanyFXType.Visible = visible;
    }

    protected void rcchbIncludeBranches_CheckedChanged(object sender, EventArgs e)
    {
        UpdateVisibility();
    }

    protected void rccbCostingType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The branches table is hidden only for "LastReceiptPrice"; every other costing type shows
        // it.
        this.tblIncludeBranches.Visible = this.rccbCostingType.SelectedValue != "LastReceiptPrice";
    }
}
