/*
 * Shows company cheques in a grid, with the place code fixed to Giro. It also reacts to the grid's
 * cell buttons and to the CPNViewer options toolbar. OnInit wires the toolbar, and DoFormLoad
 * wires the grid events on every load. A toolbar click changes the selection, rebuilds the filters
 * and rebinds the grid. The ReverseStr caption is set once the language bag is ready and kept in
 * ViewState, and Grid_OnArrangeCellCodeID later uses it as a cell tooltip. Package security checks
 * in Grid_OnColumnVisible decide whether the RETURNCHECK and CHECKPAYMENT columns are shown.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

// ---------------------------------------------------

using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WCF;

using Dorlevel.Core;
using Dorlevel.POPS;
using Dorlevel.DAL;
using Dorlevel.Packages;

using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Grid;

using static Dorlevel.Catalog.Catalogs;

using Dorlevel.WEB.WebForms.Core.B2B;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.B2B.Reports;

using Infragistics.WebUI.UltraWebToolbar;

[BWFModule(10)]
[BWFProgram(2)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyCheck_CompanyChecksViewer : CekSenListPlaceGridBase<BCekExtendedGridUI, UIBCekExtendedPOPS>
{
    #region Language Resources
    /// <summary>
    /// Caption resource for the btnIssued toolbar button, bound in DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource btnIssued_LR = new LanguageResource(9, 1305);
    #endregion

    protected LanguageBagExtender LangBag;
    protected ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycpnviewer_ascx CPNViewer;
    protected HtmlTableCell GridColumn;
    protected UpdatePanel UpdMain;

    // ---------------------------------------------------
    // Accessor-Extender
    // ---------------------------------------------------

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    private readonly LanguageResource lr_Reverse = new LanguageResource(11, 1688);
    private string ReverseStr
    {
        // The caption is kept in ViewState so it survives postbacks; when RCCoreLib.Assigned
        // rejects the stored entry, an empty string is returned.
        get { return (RCCoreLib.Assigned(ViewState["ReverseStr"])) ? ViewState["ReverseStr"].ToString() : string.Empty; }
        set { ViewState["ReverseStr"] = value; }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Binds the resource to the Text property of the toolbar button whose key is btnIssued.
        LangBag.AddObjectPropRes(CPNViewer.OptionsToolBar.Items.FromKeyButton("btnIssued"), btnIssued_LR, "Text");

        LangGrp lgMisc = LangBag.AddGroup("messages");
        // Registers lr_Reverse under the "messages" group with the code key "ReverseStr".
        lgMisc.AddCodeRes("ReverseStr", lr_Reverse);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // The caption is resolved once here and stored, so cell tooltips on later requests can
        // read it without the bag.
        ReverseStr = LanguageBagExtender.GetCaption(lr_Reverse);
    }

    protected override ControlCollection GetGridParentControl()
    {
        // The base class places the grid inside the GridColumn table cell.
        return GridColumn.Controls;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // The handler is attached during init, so it is in place before load and before postback
        // events are raised.
        CPNViewer.OptionsToolBar.ButtonClicked += new UltraWebToolbar.ButtonClickedEventHandler(OptionsToolBar_ButtonClicked);
    }

    // ------------------------------------------------------
    // User Events
    // ------------------------------------------------------

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Grid handlers are attached on each load because the page objects and their subscriptions
        // are rebuilt every request.
        Grid.OnColumnVisible += new NGrid.OnColumnVisibleEvent(Grid_OnColumnVisible);
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
        Grid.OnArrangeCellCodeID += new EventHandler<ArrangeCodeIDEventArgs>(Grid_OnArrangeCellCodeID);
    }

    // ---------------------------------------------------

    protected override void RefreshFilters()
    {
        // The filters are cleared and the place code is fixed to Giro (cheques given to customers) before GetPlaceFilter
        // builds the new filter.
        ActiveDataSource.Filters = null;
        fPlaceCode = PlaceType.Giro;
        ActiveDataSource.Filters = GetPlaceFilter();
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {
        // Rows whose SC_NO is blank after trimming get no tooltip and no code ID; Convert.ToString
        // turns a null value into an empty string.
        if (Convert.ToString(e.RowValues["SC_NO"]).Trim() != string.Empty)
        {
            if (((BoundField)e.Cell.ContainingField).DataField == "CHECKPAYMENT")
            {
                // SC_SONDUR must convert to one character; 'O' gets the ReverseStr tooltip and any
                // other value clears it.
                if (Convert.ToChar(e.RowValues["SC_SONDUR"]) == 'O')
                    e.Cell.ToolTip = ReverseStr;
                else
                    e.Cell.ToolTip = string.Empty;
            }
            else if (((BoundField)e.Cell.ContainingField).DataField == "SC_NO")
            {
                // For SC_NO 1234 the cell gets the company cheque code ID and a one-entry table
                // that maps that code to 1234.
                e.CodeID = Code.Core.CheckPromissoryNotes.COMPANY_CHECK_NO;
                e.CodeIDList = new Hashtable(1);
                e.CodeIDList.Add(Code.Core.CheckPromissoryNotes.COMPANY_CHECK_NO, e.RowValues["SC_NO"]);
            }
        }
    }

    void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // The argument is upper-cased, so "checkPayment" and "CHECKPAYMENT" match the same case.
        switch (e.CommandArgument.ToString().ToUpper())
        {
            case "RETURNCHECK":
                break;

            case "CHECKPAYMENT":
                if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("dpCP")))
                {
                    // SetData runs before ActivateDPart, so dpCP already holds the row's
                    // CommandName when it is shown.
                    ActiveDPartManager.FindDPart("dpCP").SetData(e.CommandName);
                    ActiveDPartManager.ActivateDPart("dpCP", e.CommandName);
                }
                break;
        }
    }

    void Grid_OnColumnVisible(NBoundField ugc)
    {
        PackSecurity packSec;

        // The column name is compared case-insensitively.
        if (ugc.DataField.Equals("RETURNCHECK", StringComparison.InvariantCultureIgnoreCase))
        {
                // In NetLite the RETURNCHECK column is hidden whatever the permissions are.
                if (((CekSenExtendedGridUI<UIBCekExtendedPOPS>)this.UIObject).IsNetLite())
                    ugc.Hidden = true;
                else
                {
                    packSec = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(this.LogonDetail, 11, 11);

                    // The column is hidden only when all four rights are false; for example,
                    // query-only access keeps it visible.
                    ugc.Hidden = !packSec.AllowInsert
                        && !packSec.AllowQuery
                        && !packSec.AllowUpdate
                        && !packSec.AllowDelete;
                }
        }
        else if (ugc.DataField.Equals("CHECKPAYMENT", StringComparison.InvariantCultureIgnoreCase))
        {
                // The same all-rights-false rule applies, checked against package security 11/10
                // instead of 11/11.
                packSec = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(this.LogonDetail, 11, 10);

                ugc.Hidden = !packSec.AllowInsert
                    && !packSec.AllowQuery
                    && !packSec.AllowUpdate
                    && !packSec.AllowDelete;
        }
    }

    // ---------------------------------------------------

    public void OptionsToolBar_ButtonClicked(object sender, ButtonEvent be)
    {
        // The selection changes first so that RefreshFilters and the rebind both see the new
        // toolbar state.
        ChangeSelection(CPNViewer.OptionsToolBar, be);
        RefreshFilters();

        Grid.DataBind();
    }

    // ---------------------------------------------------
    // Public Methods
    // ---------------------------------------------------

    public void CompanyChecksBind()
    {
    }

    // ---------------------------------------------------
}
