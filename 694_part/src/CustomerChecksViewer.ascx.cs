/*
 * Lists customer checks in a grid and narrows the list to the place picked on the CPNViewer
 * options toolbar. A toolbar click calls ChangeSelection, then RefreshFilters, then rebinds the
 * grid. RefreshFilters stores the active place in fPlaceCode and sets the data source filters.
 * During binding, the grid handlers attached in DoFormLoad read fPlaceCode to hide columns, set
 * cell tooltips and attach code IDs to cells. A click on a bounced-check cell opens one of two
 * detail parts, chosen by that same place.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;

using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;

using Dorlevel.Core;

using Dorlevel.Packages;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;

using Dorlevel.DAL.Core.B2B;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core;

using CheckPromissoryNoteCodes = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes;

[BWFProgram(2)]
[BWFModule(9)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheck_CustomerChecksViewer : CekSenListPlaceGridBase<MCekExtendedGridUI, UIMCekExtendedPOPS> {

    #region Controls
    protected LanguageBagExtender LangBag;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CustomerCPNViewer CPNViewer;
    protected HtmlTableCell GridColumn;
    protected UpdatePanel UpdMain;
    #endregion Controls

    #region Session Data
    /// <summary>
    /// Captions for the six place buttons, attached to the toolbar items by key in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource btnInPortfolio_LR = new LanguageResource(9, 1304);
    private readonly LanguageResource btnIssued_LR = new LanguageResource(9, 1305);
    private readonly LanguageResource btnIssuedForCollection_LR = new LanguageResource(9, 1306);
    private readonly LanguageResource btnIssuedForGuarantee_LR = new LanguageResource(9, 1307);
    private readonly LanguageResource btnReturned_LR = new LanguageResource(9, 1314);
    private readonly LanguageResource btnAll_LR = new LanguageResource(9, 1315);
    /// <summary>
    /// Caption used as the tooltip of bounced-check cells; its text is copied into ReverseStr once
    /// the language bag is ready.
    /// </summary>
    private readonly LanguageResource lr_Reverse = new LanguageResource(11, 1688);
    /// <summary>
    /// Kept in ViewState so the tooltip text survives postbacks. Returns an empty string when
    /// nothing has been stored yet.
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

    #endregion Session Data

    #region Webpage Properties

    /// <summary>
    /// Typed view of the context profile; the cast throws if the profile is not a DefaultProfile.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)base.Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)base.Context.ApplicationInstance;
        }
    }

    #endregion Webpage Properties

    #region Get Parent Control For Grid
    /// <summary>
    /// The base grid class places its grid inside the GridColumn table cell.
    /// </summary>
    protected override ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }
    #endregion

    #region Webpage Events
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Each button is found by its key, so a key missing from the toolbar's items breaks the
        // caption binding.
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnInPortfolio"), btnInPortfolio_LR, "Text");
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnIssued"), btnIssued_LR, "Text");
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnIssuedForCollection"), btnIssuedForCollection_LR, "Text");
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnIssuedForGuarantee"), btnIssuedForGuarantee_LR, "Text");
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnReturned"), btnReturned_LR, "Text");
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnAll"), btnAll_LR, "Text");

        // Registers the reverse caption under the "messages" group as a code resource rather than
        // as an object property.
        LangGrp lgmessages = LangBag.AddGroup("messages");
        lgmessages.AddCodeRes("ReverseStr", lr_Reverse);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // Runs after the bag is ready, so the caption is resolved before any cell tooltip reads
        // ReverseStr.
        ReverseStr = LanguageBagExtender.GetCaption(lr_Reverse);
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Attached in OnInit so the click handler exists before postback events are raised.
        CPNViewer.OptionsToolBar.ButtonClicked += OptionsToolBar_ButtonClicked;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // These handlers fire while the grid binds and depend on fPlaceCode, which RefreshFilters
        // sets just before DataBind.
        Grid.OnColumnVisible += Grid_OnColumnVisible;
        Grid.ClickCellButton += Grid_ClickCellButton;
        Grid.OnArrangeCellCodeID += Grid_OnArrangeCellCodeID;
    }

    protected override void RefreshFilters()
    {
        // fPlaceCode is kept in a field because the grid handlers read it during binding.
        // All clears the filters, so every location is listed.
        fPlaceCode = CPNViewer.GetActivePlace();
        if (!fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.All))
            ActiveDataSource.Filters = GetPlaceFilter();
        else
            ActiveDataSource.Filters = null;
    }
    #endregion

    #region Grid_Events

    /// <summary>
    /// Runs per cell. Each call starts a fresh, empty code list. Rows whose SC_NO is null, DBNull
    /// or blank get no code ID, so their cells stay plain.
    /// </summary>
    private void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {
        e.CodeIDList = new Hashtable(1);
        if (Convert.ToString(e.RowValues["SC_NO"]).Trim() != string.Empty)
        {
            if (((BoundField)e.Cell.ContainingField).DataField == "BOUNCEDCHECK")
            {
                // A check whose SC_SONDUR is 'P' shows the reverse caption. Any other
                // one-character status clears the tooltip. Convert.ToChar needs a one-character
                // value.
                if (Convert.ToChar(e.RowValues["SC_SONDUR"]) == 'P')
                    e.Cell.ToolTip = ReverseStr;
                else
                    e.Cell.ToolTip = string.Empty;
            }
            else if (((BoundField)e.Cell.ContainingField).DataField == "SC_VERB_NO")
            {
                // The row's place picks the slip code for the issue number. For example, 'T' links
                // SC_VERB_NO to the collection slip. 'D' and any unlisted character leave CodeID
                // unset and the list empty.
                switch (Convert.ToChar(e.RowValues["SC_YERI"]))
                {
                    case 'C':
                        e.CodeID = CheckPromissoryNoteCodes.CUSCHECK_ISSUED_GIRO_SLIP_CODE;
                        e.CodeIDList.Add(CheckPromissoryNoteCodes.CUSCHECK_ISSUED_GIRO_SLIP_CODE, e.RowValues["SC_VERB_NO"]);
                        break;
                    case 'T':
                        e.CodeID = CheckPromissoryNoteCodes.CUSCHECK_ISSUED_COLLECTION_SLIP_CODE;
                        e.CodeIDList.Add(CheckPromissoryNoteCodes.CUSCHECK_ISSUED_COLLECTION_SLIP_CODE, e.RowValues["SC_VERB_NO"]);
                        break;
                    case 'E':
                        e.CodeID = CheckPromissoryNoteCodes.CUSCHECK_ISSUED_GUARANTEE_SLIP_CODE;
                        e.CodeIDList.Add(CheckPromissoryNoteCodes.CUSCHECK_ISSUED_GUARANTEE_SLIP_CODE, e.RowValues["SC_VERB_NO"]);
                        break;
                    case 'D':
                        break;
                }
            }
            else if (((BoundField)e.Cell.ContainingField).DataField == "SC_NO")
            {
                // The check-number cell links to the customer check itself, keyed by SC_NO.
                e.CodeID = CheckPromissoryNoteCodes.CUSTOMER_CHECK_NO;
                e.CodeIDList = new Hashtable(1);
                e.CodeIDList.Add(CheckPromissoryNoteCodes.CUSTOMER_CHECK_NO, e.RowValues["SC_NO"]);
            }
        }
    }

    /// <summary>
    /// CommandArgument names the clicked column. CommandName is passed on as the part's data.
    /// </summary>
    private void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // Upper-casing makes the column name match regardless of case.
        switch (e.CommandArgument.ToString().ToUpper())
        {
            case "BOUNCEDCHECK":
                // Giro checks open the supplier bounced-check part. Collection and guarantee
                // checks open the bank part. Other places do nothing. A part is only filled and
                // activated if the manager finds it.
                if (fPlaceCode == Dorlevel.DAL.Core.B2B.Reports.PlaceType.Giro)
                {
                    if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("dpNewSupplierBouncedCheck")))
                    {
                        ActiveDPartManager.FindDPart("dpNewSupplierBouncedCheck").SetData(e.CommandName);
                        ActiveDPartManager.ActivateDPart("dpNewSupplierBouncedCheck", e.CommandName);
                    }
                }
                else if (fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Collection) || fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Guarantee))
                {
                    if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("dpNewBankBouncedCheck")))
                    {
                        ActiveDPartManager.FindDPart("dpNewBankBouncedCheck").SetData(e.CommandName);
                        ActiveDPartManager.ActivateDPart("dpNewBankBouncedCheck", e.CommandName);
                    }
                }
                break;

            // Return and collected-statement clicks are accepted but take no action here.
            case "RETURNCHECK":

                break;

            case "COLLECTEDCHECKSTATEMENT":
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Decides per column whether it is shown for the current place. Action columns are shown only
    /// when the user holds at least one of insert, query, update or delete rights on the matching
    /// package security. Each such evaluation makes a data-center service call.
    /// </summary>
    void Grid_OnColumnVisible(NBoundField ugc)
    {

        PackSecurity ps = null;
        switch (ugc.DataField)
        {
            case "BOUNCEDCHECK":
                if (fPlaceCode == Dorlevel.DAL.Core.B2B.Reports.PlaceType.Giro)
                {
                    ps = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 11, 7);
                    ugc.Hidden = !(ps.AllowInsert || ps.AllowQuery || ps.AllowUpdate || ps.AllowDelete);
                }
                else if (fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Collection) || fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Guarantee))
                {
                    ps = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 11, 8);
                    ugc.Hidden = !(ps.AllowInsert || ps.AllowQuery || ps.AllowUpdate || ps.AllowDelete);
                }
                else
                {
                    // Bounced-check actions apply only to giro, collection and guarantee places.
                    // Portfolio, returned and All views hide the column.
                    ugc.Hidden = true;
                }
                break;
            case "RETURNCHECK":
                // In the NetLite mode the return column is hidden whatever the place or rights.
                if (UIObject.IsNetLite())
                {
                    ugc.Hidden = true;
                }
                else
                {
                    if (fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Giro) || fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Collection) || fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Guarantee))
                    {
                        ps = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 11, 11);
                        ugc.Hidden = !(ps.AllowInsert || ps.AllowQuery || ps.AllowUpdate || ps.AllowDelete);
                    }
                    else
                    {
                        ugc.Hidden = true;

                    }
                }
                break;
            case "COLLECTEDCHECKSTATEMENT":
                if (fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Collection) || fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Guarantee))
                {
                    ps = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 11, 6);
                    ugc.Hidden = !(ps.AllowInsert || ps.AllowQuery || ps.AllowUpdate || ps.AllowDelete);
                }
                else
                {
                    ugc.Hidden = true;
                }
                break;
            // Issue number, issue date and recipient columns are hidden in the portfolio view.
            // These cases only ever set Hidden to true, so other places keep the column's existing
            // setting.
            case "SC_VERB_NO":
            case "SC_CIKTRH":
            case "SC_VERILENK":
            case "CLC_SC_VERILENISIM":
                if (fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Portfolio))
                    ugc.Hidden = true;
                break;
            case "BANKNUMBER":
                // The bank number column stays as set only for portfolio and giro. Every other
                // place hides it.
                if (!fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Portfolio) && !fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Giro))
                    ugc.Hidden = true;
                break;
            case "PLACECODEASSTRING":
                // The place-as-text column is kept only in the All view, where rows from different
                // places are mixed.
                if (!fPlaceCode.Equals(Dorlevel.DAL.Core.B2B.Reports.PlaceType.All))
                    ugc.Hidden = true;
                break;
        }

    }

    #endregion
    public void CustomerChecksBind()
    {

    }

    /// <summary>
    /// ChangeSelection is called with the clicked button before RefreshFilters reads the active
    /// place from CPNViewer. DataBind comes last, so the column and cell handlers see the updated
    /// fPlaceCode and filters.
    /// </summary>
    public void OptionsToolBar_ButtonClicked(object sender, Infragistics.WebUI.UltraWebToolbar.ButtonEvent be)
    {
        ChangeSelection(CPNViewer.OptionsToolBar, be);
        RefreshFilters();
        Grid.DataBind();
    }
}
