/*
 * Runs a check and promissory note selection in steps through the MultiView mv. Applying the
 * filter panel opens the multiple selection list, drawn from the chosen filter. Getting selected
 * items shows the picked codes in the result view, while the cancel events and the back button
 * switch views.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;

[BWFProgram(2)]
[BWFModule(9)]
public partial class __test__CPNFilterTest : RCBusinessPage
{
    public static System.IO.StringWriter stringWriter = new System.IO.StringWriter();

    /// <summary>
    /// Tells the base page this page works with the CHECK package.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.CHECK;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Event subscriptions are not kept between requests, so they are attached again on every
        // load, letting postback events reach these handlers.
        base.DoFormLoad(sender, e);

        (this.CPNFilterPanel as NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CNPFilterPanel).ModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.BankPayment;

        back.Click += back_Click;

        (this.CPNFilterPanel as NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CNPFilterPanel).OnApplyFilterClicked += CPNFilterPanel_OnApplyFilterClicked;

        (this.CPNFilterPanel as NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CNPFilterPanel).OnCancelFilterClicked += CPNFilterPanel_OnCancelFilterClicked;

        (this.CPNMultipleSelectionList as NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CPNMultipleSelectionList).OnGetSelectedItemsClicked += CPNMultipleSelectionList_OnGetSelectedItems;

        (this.CPNMultipleSelectionList as NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CPNMultipleSelectionList).OnCancelItemSelectionClicked += CPNMultipleSelectionList_OnCancelItemSelection;

        var x = tbl.Rows[0].Cells;

        HtmlTextWriter htmlWrite = new HtmlTextWriter(new System.IO.StringWriter());

        this.tbl.RenderControl(htmlWrite);

        // td1 and td2 are hidden on every load, first request or postback.
        td1.Visible = false;

        td2.Visible = false;
    }

    private void CPNMultipleSelectionList_OnCancelItemSelection()
    {
        this.mv.SetActiveView(this.vCPNFilterPanel);
    }

    private void CPNMultipleSelectionList_OnGetSelectedItems(GetSelectedItemsEventArgs e)
    {
        this.mv.SetActiveView(this.vResult);
        if (RCCoreLib.Assigned(e.SelectedCodes))
        {
            foreach (var code in e.SelectedCodes)
            {
                // Each code becomes its own literal in the given order, so code 42 renders as "[
                // 42 ]".
                pnlResult.Controls.Add(new Literal { Text = "[ " + code + " ]" });
            }
        }
    }

    private void CPNFilterPanel_OnApplyFilterClicked(ApplyFilterEventArgs e)
    {
        // The list is drawn with CurrentAccountBankPayment and the event's filter, while
        // DoFormLoad set the panel itself to BankPayment.
        this.mv.SetActiveView(this.vCPNMultipleSelectionList);
        (this.CPNMultipleSelectionList as NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CPNMultipleSelectionList).DrawControl(Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CurrentAccountBankPayment, e.Filter);
    }

    private void CPNFilterPanel_OnCancelFilterClicked()
    {
        this.mv.SetActiveView(this.vCPNFilterPanel);
    }

    private void back_Click(object sender, EventArgs e)
    {
        // Back always shows the selection list view, whichever view is active.
        this.mv.SetActiveView(this.vCPNMultipleSelectionList);
    }
}
