using System;
using System.Collections;
using System.Web.UI.WebControls;
using Dorlevel.DAL.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Infragistics.WebUI.UltraWebToolbar;
using static Dorlevel.Catalog.Catalogs;

/// <summary>
/// The issued slips tab of the company promissory notes screen (CompanyPromissoryNotes.ascx): the slips the company
/// notes were issued with (view BORDROMASBSENVER), filtered by the all / completed / uncompleted choice of the shared
/// issued slips toolbar, as its customer cheque sibling CustomerChecksIssuedSlipViewer lists the cheque slips.
/// </summary>
[BWFModule(8)]
[BWFProgram(4)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompanyPNotesIssuedSlipViewer : Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.CekSenSlipsGridBase<BordroMasBsenIssuedGridUI<UIBordroMasBsenIssuedPOPS>, UIBordroMasBsenIssuedPOPS>
{
    protected LanguageBagExtender LangBag;
    protected global::NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CPNIssuedSlipViewer CPNIssuedSlipViewer;
    protected System.Web.UI.HtmlControls.HtmlTableCell GridColumn;
    protected System.Web.UI.UpdatePanel UpdMain;

    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Attached before postback events are raised.
        this.CPNIssuedSlipViewer.IssuedSlipsToolBar.ButtonClicked += new UltraWebToolbar.ButtonClickedEventHandler(this.IssuedSlipsToolBar_ButtonClicked);
    }

    protected void IssuedSlipsToolBar_ButtonClicked(object sender, ButtonEvent be)
    {
        // RefreshFilters reads the toolbar's selection, so the selection changes first.
        ChangeSelection(CPNIssuedSlipViewer.IssuedSlipsToolBar, be);
        IssuedSlipBind();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        Grid.OnArrangeCellCodeID += new EventHandler<ArrangeCodeIDEventArgs>(Grid_OnArrangeCellCodeID);
    }

    /// <summary>
    /// The slip number links to the company note issued slip screen; rows without a slip number get no link.
    /// </summary>
    void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {
        e.CodeIDList = new Hashtable(1);
        if (Convert.ToString(e.RowValues["BORDRONO"]).Trim() != string.Empty && ((BoundField)e.Cell.ContainingField).DataField == "BORDRONO")
        {
            e.CodeID = Code.Core.CheckPromissoryNotes.COMPPNOTE_ISSUEDSLIP_CODE;
            e.CodeIDList.Add(Code.Core.CheckPromissoryNotes.COMPPNOTE_ISSUEDSLIP_CODE, e.RowValues["BORDRONO"]);
        }
    }

    /// <summary>
    /// Issued slips (type 3, as the company note issued slip DM reads them); unless "all" is chosen, only the
    /// completed or only the uncompleted ones.
    /// </summary>
    protected override void RefreshFilters()
    {
        ActiveDataSource.Filters = new SQLCondition("BORDROTIP", SQLOperator.Equal, "3");

        if (!this.CPNIssuedSlipViewer.IssuedSlipsToolBar.Items.FromKeyButton("btnAllIssuedSlips").Selected)
        {
            if (this.CPNIssuedSlipViewer.IssuedSlipsToolBar.Items.FromKeyButton("btnCompletedIssuedSlips").Selected)
                this.fSlipCompleted = YesNo.Yes;
            else if (this.CPNIssuedSlipViewer.IssuedSlipsToolBar.Items.FromKeyButton("btnUnCompletedIssuedSlips").Selected)
                this.fSlipCompleted = YesNo.No;

            SQLAndGroup filter = new SQLAndGroup();
            filter.Filters.Add(ActiveDataSource.Filters);
            filter.Filters.Add(GetSlipFilter());
            ActiveDataSource.Filters = filter;
        }
    }

    /// <summary>
    /// Reloads the slips with the toolbar's current choice (the screen calls it when its tab is chosen).
    /// </summary>
    public void IssuedSlipBind()
    {
        RefreshFilters();
        Grid.DataBind();
    }
}
