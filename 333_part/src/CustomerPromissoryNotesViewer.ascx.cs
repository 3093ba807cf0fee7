/*
 * Shows a customer's promissory notes in a grid, filtered by the place chosen on a viewer toolbar,
 * and adjusts the grid's columns, cell links and button actions to fit that place. OnInit hooks up
 * the toolbar, DoFormLoad hooks up three grid events, and the language callbacks localize the
 * toolbar buttons and cache a tooltip caption in view state. A toolbar click updates the
 * selection; RefreshFilters then reads the active place into fPlaceCode and sets or clears the
 * data source filters before the grid is rebound. The grid handlers all branch on fPlaceCode, so
 * their results follow the last place that RefreshFilters stored.
 */
using System;
using System.Web;
using System.Collections;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WCF;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Packages;

using Infragistics.WebUI.UltraWebToolbar;

[BWFProgram(2)]
[BWFModule(7)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPNote_CustomerPromissoryNotesViewer : Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.CekSenListPlaceGridBase<MSenExtendedGridUI, UIMSenExtendedPOPS>
{
    #region LR
    /// <summary>
    /// These are resource keys for the toolbar captions; DoAddManualLanguageResource binds each one
    /// to the Text of the toolbar button with the matching key.
    /// </summary>
    readonly LanguageResource btnInPortfolio_LR = new LanguageResource(7, 1305); // Portföyde
    readonly LanguageResource btnIssued_LR = new LanguageResource(7, 1306); // Kesilen
    readonly LanguageResource btnIssuedForCollection_LR = new LanguageResource(7, 1307); // Tahsile Verilen
    readonly LanguageResource btnIssuedForGuarantee_LR = new LanguageResource(7, 1308); // Teminat Verilen
    readonly LanguageResource btnReturned_LR = new LanguageResource(7, 1309); // İade Edilen
    readonly LanguageResource btnAll_LR = new LanguageResource(7, 1310); // Tümü
    /// <summary>
    /// This caption is used as the tooltip on PROTESTEDPNOTE cells; it is registered under the
    /// messages group and also cached in ReverseStr.
    /// </summary>
    readonly LanguageResource lr_Reverse = new LanguageResource(11, 1688); // Ters

    #endregion

    #region Controls
    protected LanguageBagExtender LangBag;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CustomerCPNViewer CPNViewer;
    protected HtmlTableCell GridColumn;
    protected UpdatePanel UpdMain;
    #endregion

    #region Properties
    /// <summary>
    /// These are typed views of the current request's profile and application instance, cast again
    /// on each access.
    /// </summary>
    protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    #region ReverseStr
    /// <summary>
    /// The caption is kept in view state so that the value read once in DoAfterLanguageBagReady
    /// survives postbacks for the cell handler. It returns an empty string until it has been set,
    /// which gives blank tooltips.
    /// </summary>
    private string ReverseStr
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["ReverseStr"]) ? ViewState["ReverseStr"].ToString() : string.Empty;
        }
        set
        {
            ViewState["ReverseStr"] = value;
        }
    }
    #endregion


    #endregion

    #region AllEvents
    /// <summary>
    /// Tells the base class where to place the grid: inside the GridColumn table cell.
    /// </summary>
    protected override ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Each key must match a button key on the viewer toolbar, because FromKeyButton looks the
        // button up by that key.
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnInPortfolio"), btnInPortfolio_LR, "Text");
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnIssued"), btnIssued_LR , "Text");
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnIssuedForCollection"), btnIssuedForCollection_LR, "Text");
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnIssuedForGuarantee"), btnIssuedForGuarantee_LR, "Text");
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnReturned"), btnReturned_LR, "Text");
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnAll"), btnAll_LR, "Text");

        // The Reverse caption also goes into a messages group as a code resource, separate from
        // the captions bound to the toolbar buttons.
        LangGrp messages = LangBag.AddGroup("messages");

        messages.AddCodeRes("ReverseStr", lr_Reverse);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // The caption is stored once the bag is ready, so Grid_OnArrangeCellCodeID can use the
        // localized text without reading the bag for every cell.
        ReverseStr = LanguageBagExtender.GetCaption(lr_Reverse);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The handlers are attached on every load, because event subscriptions on the control
        // objects are not kept from one request to the next.
        Grid.OnColumnVisible += new NGrid.OnColumnVisibleEvent(Grid_OnColumnVisible);
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
        Grid.OnArrangeCellCodeID += new EventHandler<ArrangeCodeIDEventArgs>(Grid_OnArrangeCellCodeID);

    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The toolbar handler is attached in OnInit so that it is already in place when postback
        // events are raised later in the page cycle.
        CPNViewer.OptionsToolBar.ButtonClicked += new UltraWebToolbar.ButtonClickedEventHandler(OptionsToolBar_ButtonClicked);
    }

    #endregion

    #region AllMethods

    protected override void RefreshFilters()
    {
        // fPlaceCode is shared state: the column, cell and button handlers all branch on it, so it
        // must be set here before the grid is bound.
        fPlaceCode = CPNViewer.GetActivePlace();

        // All clears the filters so notes from every place are listed.
        if (fPlaceCode != PlaceType.All)
            ActiveDataSource.Filters = GetPlaceFilter();
        else
            ActiveDataSource.Filters = null;
    }

    void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {
        // A fresh table is created on each call, so a row with a blank SC_NO, or a column that
        // matches no branch, ends up with an empty list.
        e.CodeIDList = new Hashtable(1);
        if (Convert.ToString(e.RowValues["SC_NO"]).Trim() != string.Empty)
        {
            if (((BoundField)e.Cell.ContainingField).DataField == "PROTESTEDPNOTE")
            {
                // For example, a row whose SC_SONDUR is 'P' gets the ReverseStr caption as its
                // tooltip; any other status clears the tooltip.
                if (Convert.ToChar(e.RowValues["SC_SONDUR"]) == 'P')
                {
                    e.Cell.ToolTip = ReverseStr;
                }
                else
                {
                    e.Cell.ToolTip = string.Empty;
                }
            }
            else if (((BoundField)e.Cell.ContainingField).DataField == "SC_VERB_NO")
            {
                // Maps the SC_YERI character to a slip code and keys the row's SC_VERB_NO value
                // under it. 'D', or any other character, leaves CodeID untouched and the list
                // empty.
                switch (Convert.ToChar(e.RowValues["SC_YERI"]))
                {
                    case 'C':
                        e.CodeID = CheckPromissoryNotes.CUSPNOTE_ISSUED_GIRO_SLIP_CODE;
                        e.CodeIDList.Add(CheckPromissoryNotes.CUSPNOTE_ISSUED_GIRO_SLIP_CODE, e.RowValues["SC_VERB_NO"]);
                        break;
                    case 'T':
                        e.CodeID = CheckPromissoryNotes.CUSPNOTE_ISSUED_COLLECTION_SLIP_CODE;
                        e.CodeIDList.Add(CheckPromissoryNotes.CUSPNOTE_ISSUED_COLLECTION_SLIP_CODE, e.RowValues["SC_VERB_NO"]);
                        break;
                    case 'E':
                        e.CodeID = CheckPromissoryNotes.CUSPNOTE_ISSUED_GUARANTEE_SLIP_CODE;
                        e.CodeIDList.Add(CheckPromissoryNotes.CUSPNOTE_ISSUED_GUARANTEE_SLIP_CODE, e.RowValues["SC_VERB_NO"]);
                        break;
                    case 'D':
                        break;

                }
            }
            else if (((BoundField)e.Cell.ContainingField).DataField == "SC_NO")
            {
                // The note number column links through CUSTOMER_PNOTE_NO to the row's SC_NO value.
                e.CodeID = CheckPromissoryNotes.CUSTOMER_PNOTE_NO;
                e.CodeIDList = new Hashtable(1);
                e.CodeIDList.Add(CheckPromissoryNotes.CUSTOMER_PNOTE_NO, e.RowValues["SC_NO"]);
            }
        }


    }

    void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // Upper-casing makes the column match case-insensitive; CommandName carries the row value
        // that is passed on to the detail part.
        switch (e.CommandArgument.ToString().ToUpper())
        {
            case "PROTESTEDPNOTE":
                {
                    // Giro rows open the supplier part, while Portfolio and Collection rows open
                    // the bank part. Other places do nothing, and a part that cannot be found is
                    // skipped.
                    if (fPlaceCode == PlaceType.Giro)
                    {
                        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("dpNewSupplierProtestedPNote")))
                        {
                            ActiveDPartManager.FindDPart("dpNewSupplierProtestedPNote").SetData(e.CommandName);
                            ActiveDPartManager.ActivateDPart("dpNewSupplierProtestedPNote", e.CommandName);
                        }
                    }
                    else if (fPlaceCode.Equals(PlaceType.Portfolio) || fPlaceCode.Equals(PlaceType.Collection))
                    {
                        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("dpNewBankProtestedPNote")))
                        {
                            ActiveDPartManager.FindDPart("dpNewBankProtestedPNote").SetData(e.CommandName);
                            ActiveDPartManager.ActivateDPart("dpNewBankProtestedPNote", e.CommandName);
                        }
                    }

                }
                break;
            case "RETURNPNOTE":
                break;
        }
    }

    void Grid_OnColumnVisible(NBoundField ugc)
    {
        // Each case checks the place first, so the security service is called only for places
        // where the column can be shown.
        PackSecurity psi=null;
        switch (ugc.DataField)
        {
            case "PROTESTEDPNOTE":
                {
                    if (fPlaceCode.Equals(PlaceType.Giro))
                    {
                        psi = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 11, 4);
                        // The column stays visible if the user holds any one of the four rights on
                        // this pack, and is hidden only when all four are false.
                        ugc.Hidden = (psi.AllowInsert || psi.AllowQuery || psi.AllowUpdate || psi.AllowDelete) ? false : true;
                    }
                    else if (fPlaceCode.Equals(PlaceType.Portfolio) || fPlaceCode.Equals(PlaceType.Collection))
                    {
                        psi = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 11, 5);
                        ugc.Hidden = (psi.AllowInsert || psi.AllowQuery || psi.AllowUpdate || psi.AllowDelete) ? false : true;
                    }
                    else
                        ugc.Hidden = true;
                }
                break;
            case "RETURNPNOTE":
                {
                    // In IsNetLite mode the return column is hidden whatever the place or the
                    // user's rights.
                    if(UIObject.IsNetLite())
                        ugc.Hidden = true;
                    else if (fPlaceCode.Equals(PlaceType.Giro) || fPlaceCode.Equals(PlaceType.Portfolio) || fPlaceCode.Equals(PlaceType.Collection))
                    {
                        psi = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 11, 11);
                        ugc.Hidden = (psi.AllowInsert || psi.AllowQuery || psi.AllowUpdate || psi.AllowDelete) ? false : true;
                    }
                    else
                        ugc.Hidden = true;
                }
                break;
            // These four issue columns share one rule; outside Portfolio this case leaves Hidden
            // as it already was.
            case "SC_VERB_NO"://verilen tahsil/dekont no
            case "SC_CIKTRH":
            case "SC_VERILENK":
            case "CLC_SC_VERILENISIM":
                // Slip and issue columns are hidden only under Portfolio.
                if (fPlaceCode.Equals(PlaceType.Portfolio))
                    ugc.Hidden = true;
                break;
            case "PLACECODEASSTRING":
                // The place name column appears only in the All view, the only view where
                // rows from different places mix.
                if (!fPlaceCode.Equals(PlaceType.All))
                    ugc.Hidden = true;
                break;
        }
    }

    public void OptionsToolBar_ButtonClicked(object sender, ButtonEvent be)
    {
        // The selection is changed before RefreshFilters reads the active place, and DataBind
        // comes last so the grid is bound with the new filters and the updated fPlaceCode.
        ChangeSelection(CPNViewer.OptionsToolBar, be);

        RefreshFilters();
        Grid.DataBind();
    }

    public void CustomerPNotesBind()
    {
    }
    #endregion
}
