/*
 * Implements a popup page for selecting several checks or promissory notes and returning their
 * keys to an editor in the parent window. On create, the page reads the module type and the target
 * editor id from the query string and keeps both in ViewState. On load, it passes the type to the
 * filter panel and subscribes to the panel and list events. These events switch the MultiView
 * between filtering and listing. Before rendering, the page emits client script that opens the
 * modal popup and, on OK, writes the checked keys into the parent editor.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using DAL = Dorlevel.DAL;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NPTemelSet_CPN_CPNMultipleSelection : RCBusinessPage
{

    #region implementation
    protected LanguageBagExtender LangBag;
    protected HyperLink lnk;
    protected AjaxControlToolkit.ModalPopupExtender mpe;
    protected Button btnCancel;
    protected Button btnOK;
    protected Panel mainP;
    protected HtmlForm form1;
    /// <summary>
    /// Holds two views: vCPNFilterPanel, shown again on cancel, and vCPNMultipleSelectionList,
    /// shown after a filter is applied.
    /// </summary>
    protected MultiView mv;
    protected View vCPNFilterPanel;
    protected View vCPNMultipleSelectionList;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CNPFilterPanel CPNFilterPanel;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CPNMultipleSelectionList CPNMultipleSelectionList;
    /// <summary>
    /// The GroupCaption values for dgFilter and dgSelect are set per module type in
    /// DoAddManualLanguageResource.
    /// </summary>
    protected DGroup dgFilter;
    protected DGroup dgSelect;

    protected UpdatePanel upd;

    #endregion implementation

    /// <summary>
    /// Returns the ReturnId query value, or an empty string when RCCoreLib.Assigned reports it as
    /// unassigned.
    /// </summary>
    private String getReturnId()
    {
        return ((RCCoreLib.Assigned(Request.QueryString["ReturnId"])) ? Request.QueryString["ReturnId"].ToString() : String.Empty);
    }

    /// <summary>
    /// Kept in ViewState so the target editor id survives postbacks. The OK script and the startup
    /// script embed it with JavaScript string encoding.
    /// </summary>
    public String ValueControlId
    {
        get
        {
            return RCWEBCoreLib.GetValue<String>(this.ViewState, "ValueControlId");
        }
        set { this.ViewState["ValueControlId"] = value; }
    }

    /// <summary>
    /// Falls back to CustomerCheck when ViewState holds no value.
    /// </summary>
    public ModuleType FilterModuleType
    {
        get
        {
            return RCWEBCoreLib.GetValue<ModuleType>(this.ViewState, "FilterModuleType", ModuleType.CustomerCheck);
        }
        set { this.ViewState["FilterModuleType"] = value; }
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Reads FilterModuleType from ViewState, so the filter panel gets the type stored by
        // DoFormCreate on an earlier request.
        this.CPNFilterPanel.ModuleType = this.FilterModuleType;

        if ((this.FilterModuleType == DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck) ||
            (this.FilterModuleType == DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote)) CPNFilterPanel.ShowAllFilters = true;

        // Server-side event subscriptions do not persist between requests, so both handlers are
        // attached again on every load.
        CPNFilterPanel.OnApplyFilterClicked += new ApplyFilterClickedHandler(CPNFilterPanel_OnApplyFilterClicked);
        CPNMultipleSelectionList.OnCancelItemSelectionClicked += new CancelItemSelectionClickedHandler(CPNMultipleSelectionList_OnCancelItemSelectionClicked);
    }

    protected void CPNMultipleSelectionList_OnCancelItemSelectionClicked()
    {
        this.mv.SetActiveView(this.vCPNFilterPanel);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // If the query value matches none of these types, FilterModuleType keeps its ViewState
        // value, or CustomerCheck when none is stored.
        if (Request.QueryString["ModuleType"].ToString() == DAL.Core.CheckPromissoryNotes.ModuleType.CompanyCheck.ToString())
            FilterModuleType = DAL.Core.CheckPromissoryNotes.ModuleType.CompanyCheck;

        if (Request.QueryString["ModuleType"].ToString() == DAL.Core.CheckPromissoryNotes.ModuleType.CompanyPNote.ToString())
            FilterModuleType = DAL.Core.CheckPromissoryNotes.ModuleType.CompanyPNote;

        if (Request.QueryString["ModuleType"].ToString() == DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck.ToString())
            FilterModuleType = DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck;

        if (Request.QueryString["ModuleType"].ToString() == DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote.ToString())
            FilterModuleType = DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote;

        // The ReturnId query value is stored on every create, so an absent ReturnId clears any
        // earlier value to an empty string.
        ValueControlId = getReturnId();
    }

    protected void CPNFilterPanel_OnApplyFilterClicked(ApplyFilterEventArgs e)
    {
        this.mv.SetActiveView(this.vCPNMultipleSelectionList);
        // The list is built from the stored module type together with the filter that the panel
        // passes in the event args.
        CPNMultipleSelectionList.DrawControl(this.FilterModuleType, e.Filter);
        CPNMultipleSelectionList.Focus();
    }
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // CompanyPNote falls to the else branch and takes the non-CustomerPNote filter caption.
        if ((this.FilterModuleType == DAL.Core.CheckPromissoryNotes.ModuleType.CompanyCheck) ||
            (this.FilterModuleType == DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck))
        {
            // Check types use the 1346 caption for dgSelect, while note types use the 1324 caption
            // in the else branch.
            if (this.FilterModuleType == DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck)
                LangBag.AddObjectPropRes(dgFilter, new Dorlevel.Core.LanguageResource(9, 642), "GroupCaption");
            else
                LangBag.AddObjectPropRes(dgFilter, new Dorlevel.Core.LanguageResource(10, 642), "GroupCaption");

            LangBag.AddObjectPropRes(dgSelect, new Dorlevel.Core.LanguageResource(9, 1346), "GroupCaption");
        }
        else
        {
            if (this.FilterModuleType == DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote)
                LangBag.AddObjectPropRes(dgFilter, new Dorlevel.Core.LanguageResource(7, 642), "GroupCaption");
            else
                LangBag.AddObjectPropRes(dgFilter, new Dorlevel.Core.LanguageResource(8, 642), "GroupCaption");

            LangBag.AddObjectPropRes(dgSelect, new Dorlevel.Core.LanguageResource(7, 1324), "GroupCaption");
        }

        LangBag.AddControlPropRes(btnOK, new Dorlevel.Core.LanguageResource(44), "Text");
        LangBag.AddControlPropRes(btnCancel, new Dorlevel.Core.LanguageResource(25), "Text");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Deriving the BehaviorID from the page ClientID gives one shared name that the OK,
        // cancel, Esc and startup scripts all pass to $find.
        this.mpe.BehaviorID = "mbid_" + this.ClientID;
        this.mpe.OnOkScript = string.Format("onOK($find('{0}'));", this.mpe.BehaviorID);
        this.mpe.OnCancelScript = string.Format("$find('{0}').hide();", this.mpe.BehaviorID);

        var script = "";

        // Focusing the main panel when the popup appears lets the panel's keydown handler receive
        // Esc.
        script = "function onMPShowing(sender,args) {$get('" + mainP.ClientID + "').focus();}";
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "mp_onModalShowing", script, true);

        script = "function onMPKeyDown(args) {if(args.keyCode == Sys.UI.Key.esc) {$find('" + this.mpe.BehaviorID + "').hide();} }";
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "mp_kd", script, true);

        script = "function onOK(sender) {var v=$get('');if (!v) return;";

        var builder = new System.Text.StringBuilder(script);
        
        builder.Append("var array=v.value.split(';');");
        builder.Append("var result='';");
        // The loop collects the key of each checked box and then unchecks it. Only entries whose
        // array index is below 101 are collected.
        builder.Append("for (cb in array) {var c=$get(array[cb]); if (c && $get(array[cb]).Object.getValue() && cb<101){result+=$get(array[cb]).key + ';'; $get(array[cb]).Object.setValue(false);}}");
        // value set et
        builder.Append("var valtb=parent.igedit_getById('" + HttpUtility.JavaScriptStringEncode(ValueControlId) + "');if (!valtb) return;");
        // The collected keys lose their trailing semicolon and are wrapped in markers. For
        // example, keys 5 and 8 give "5;8;", which becomes "{<-5;8->}". If nothing is checked, the
        // editor is cleared to an empty string.
        builder.Append("if (result.length==0) valtb.setValue(''); else valtb.setValue('{<-' + result.substring(0, result.length-1) + '->}');return;");

        builder.Append('}');
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "mp_onOKS", builder.ToString(), true);

        // Start up script
        script = "function() {" +
            String.Format("var me = $find('{0}');if (!me) return;me.show(); me.valueId='{1}';me.add_shown(onMPShowing);me.panelId='{2}';{2}.mpeId='{0}';$addHandler($get('{2}'), 'keydown', onMPKeyDown);",
                          this.mpe.BehaviorID, HttpUtility.JavaScriptStringEncode(this.ValueControlId), this.mainP.ClientID) + "}";
        // The script runs on Sys.Application load. It shows the popup and records the value id and
        // panel id on it. It then hooks the shown and keydown handlers. Including the BehaviorID
        // in the key gives each page instance its own registration.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "mspinit_" + this.mpe.BehaviorID, "Sys.Application.add_load(" + script + ");", true);
    }
}
