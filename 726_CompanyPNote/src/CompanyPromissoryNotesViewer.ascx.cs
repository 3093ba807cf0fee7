/*
 * Lists company promissory notes at the giro place in a grid, and wires grid events that set
 * per-cell tooltips and catalog code links. It hides the return and payment columns from users
 * whose package security grants none of the four rights, and opens the "dpPP" detail part when a
 * payment cell button is clicked. Toolbar clicks on the embedded CPNViewer change the selection,
 * rebuild the place filter and rebind the grid. The reverse caption is read once the language bag
 * is ready and is kept in ViewState, so cell tooltips can use it on later postbacks.
 */
using System;
using System.Collections;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebToolbar;

using Dorlevel.Catalog;
using Dorlevel.Configuration;
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.WCF;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

[BWFModule(8)]
[BWFProgram(2)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompanyPromissoryNotesViewer
    : CekSenListPlaceGridBase<
            BSenExtendedGridUI, UIBSenExtendedPOPS>
{
    protected LanguageBagExtender LangBag;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CompanyCPNViewer CPNViewer;
    protected System.Web.UI.HtmlControls.HtmlTableCell GridColumn;
    protected System.Web.UI.UpdatePanel UpdMain;

    #region Ekran Parametreleri

    /// <summary>
    /// Captions for the Issued toolbar button and the reverse tooltip; both are registered with the
    /// language bag in DoAddManualLanguageResource.
    /// </summary>
    readonly LanguageResource btnIssued_LR = new LanguageResource(7, 1306);
    readonly LanguageResource lr_Reverse = new LanguageResource(11, 1688);

    #endregion

    /// <summary>
    /// Formların LanguageBag geçici resource ekleme metodu.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Binds the Text property of the btnIssued button on the CPNViewer toolbar to
        // btnIssued_LR.
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnIssued"), btnIssued_LR, "Text");

        LangGrp grp = LangBag.AddGroup("messages");
        grp.AddCodeRes("ReverseStr", lr_Reverse);
    }

    /// <summary>
    /// Sayfa Form_Load den sonra Dil bag'indeki resource'lar native control'lere atanır.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // Storing the caption through ReverseStr puts it in ViewState, where
        // Grid_OnArrangeCellCodeID reads it while arranging cells.
        ReverseStr = LanguageBagExtender.GetCaption(this.lr_Reverse);
    }


    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        // The grid is placed inside the GridColumn table cell.
        return GridColumn.Controls;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Grid handlers are attached here, while the toolbar handler is attached in OnInit.
        this.Grid.OnColumnVisible += new NGrid.OnColumnVisibleEvent(this.Grid_OnColumnVisible);
        this.Grid.ClickCellButton += new EventHandler<CommandEventArgs>(this.Grid_ClickCellButton);
        this.Grid.OnArrangeCellCodeID += new EventHandler<ArrangeCodeIDEventArgs>(this.Grid_OnArrangeCellCodeID);
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        CPNViewer.OptionsToolBar.ButtonClicked += new UltraWebToolbar.ButtonClickedEventHandler(OptionsToolBar_ButtonClicked);
    }

    protected override void RefreshFilters()
    {
        // Filters are cleared first, and fPlaceCode is set to Giro before GetPlaceFilter builds
        // the new filter.
        ActiveDataSource.Filters = null;
        fPlaceCode = PlaceType.Giro;
        ActiveDataSource.Filters = GetPlaceFilter();
    }

    private void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {
        // Rows with a blank SC_NO get neither a tooltip nor a code link.
        if (Convert.ToString(e.RowValues["SC_NO"]).Trim() != string.Empty)
        {
            if (((BoundField)e.Cell.ContainingField).DataField == "PNOTEPAYMENT")
            {
                // A note whose SC_SONDUR is 'O' shows the reverse caption on its payment cell; any
                // other status clears the tooltip.
                if (Convert.ToChar(e.RowValues["SC_SONDUR"]) == 'O')
                    e.Cell.ToolTip = this.ReverseStr;
                else
                    e.Cell.ToolTip = string.Empty;
            }
            else if (((BoundField)e.Cell.ContainingField).DataField == "SC_NO")
            {
                // Links the note-number cell to the COMPANY_PNOTE_NO catalog code, using a
                // one-entry table that maps that code to this row's SC_NO.
                e.CodeID = Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_PNOTE_NO;
                e.CodeIDList = new Hashtable(1);
                e.CodeIDList.Add(Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_PNOTE_NO, e.RowValues["SC_NO"]);
            }
        }
    }

    private void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // The command argument is upper-cased, so "pnotepayment" also matches; only the payment
        // command takes action here.
        switch ((e.CommandArgument.ToString()).ToUpper())
        {
            case "RETURNPNOTE":
                break;
            case "PNOTEPAYMENT":
                // The payment part is fed and activated only if a DPart named dpPP exists, and
                // CommandName serves as both its data and its activation key.
                if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("dpPP")))
                {
                    ActiveDPartManager.FindDPart("dpPP").SetData(e.CommandName);
                    ActiveDPartManager.ActivateDPart("dpPP", e.CommandName);
                }
                break;
            default: break;
        }
    }

    private void Grid_OnColumnVisible(NBoundField ugc)
    {
        PackSecurity security;

        // In NetLite the return column is always hidden, whatever the security settings.
        if (ugc.DataField.Equals("RETURNPNOTE", StringComparison.InvariantCultureIgnoreCase))
        {
            if (UIObject.IsNetLite())
                ugc.Hidden = true;
            else
            {
                security = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 11, 11);
                // The column is hidden only when all four rights are false, so a user with the
                // query right alone still sees it.
                ugc.Hidden = !security.AllowInsert && !security.AllowQuery && !security.AllowUpdate && !security.AllowDelete;
            }
        }
        else if (ugc.DataField.Equals("PNOTEPAYMENT", StringComparison.InvariantCultureIgnoreCase))
        {
            security = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 11, 10);
            ugc.Hidden = !security.AllowInsert && !security.AllowQuery && !security.AllowUpdate && !security.AllowDelete;
        }
    }

    public void OptionsToolBar_ButtonClicked(object sender, ButtonEvent be)
    {
        // The selection must change before the filters are rebuilt, and the filters must be
        // rebuilt before DataBind, so the grid shows the new selection.
        ChangeSelection(CPNViewer.OptionsToolBar, be);
        RefreshFilters();
        Grid.DataBind();
    }

    public void CompanyPNotesBind() { }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)base.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    private string ReverseStr
    {
        // Returns an empty string while no caption has been stored in ViewState.
        get { return (RCCoreLib.Assigned(ViewState["ReverseStr"]) ? ViewState["ReverseStr"].ToString() : string.Empty); }
        set { ViewState["ReverseStr"] = value; }
    }
}
