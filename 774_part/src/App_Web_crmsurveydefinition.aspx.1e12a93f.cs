/*
 * Code-behind for a page that hosts several parts under the part manager PM: a list, a definition,
 * a content list, settings, content entry, a preview and a reorder view. Only one part is active
 * at a time. Each postback rebuilds the local action list from the active part and from the status
 * kept in ViewState. Each action method activates its part and passes along the "ActiveSurveyCode"
 * value read from the currently active part. The window opener sends that same code to a separate
 * answer page. OnActiveSurveyInfoChanged keeps the stored status and the header control in step
 * with the selected code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.MobileControls;
using System.Xml.XPath;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI.Charts;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.Packages;
using Dorlevel.WEB.WebForms.Core.CRM.Survey;
using Dorlevel.Core.Utility;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using static Dorlevel.Catalog.Catalogs.WF;
using Dorlevel.WEB;

/// <summary>
/// NPTemelSet_CRM_CRMSurveyDefinition class.
///</summary>
[BWFModuleAttribute(42)]
[BWFProgramAttribute(63)]
public class NPTemelSet_CRM_CRMSurveyDefinition : RCBusinessPage, ISurveyDefinitionPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    #region Fields
    
    /// <summary>
    /// Captions for the parts, the actions and the page title. DoAddManualLanguageResource
    /// registers them with RcLangExt, and some are reused as action descriptions in
    /// DoBindLocalActions.
    /// </summary>
    private LanguageResource lrPageTitle = new LanguageResource(0, 3621);
    
    private LanguageResource lrSurveyList = new LanguageResource(42, 1392);
    
    private LanguageResource lrSurveySettings = new LanguageResource(42, 2515);
    
    private LanguageResource lrSurveyPreview = new LanguageResource(42, 2544);
    
    private LanguageResource lrSurveyDefinition = new LanguageResource(42, 1167);
    
    private LanguageResource lrEditSurveyDefinition = new LanguageResource(42, 2520);
    
    private LanguageResource lrSurveyContentList = new LanguageResource(42, 1475);
    
    private LanguageResource lrAddContent = new LanguageResource(42, 2519);
    
    private LanguageResource lrReOrderContent = new LanguageResource(42, 2521);
    
    private LanguageResource lrSurveyContent = new LanguageResource(42, 2562);
    
    /// <summary>
    /// cwo control.
    ///</summary>
    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener cwo;
    
    /// <summary>
    /// RcLangExt control.
    ///</summary>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangExt;
    
    /// <summary>
    /// PageActions control.
    ///</summary>
    protected global::Dorlevel.WEB.UI.ActionsBand PageActions;
    
    /// <summary>
    /// ucSurveyInfo control.
    ///</summary>
    protected global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveydefinitiontitleinfo_ascx ucSurveyInfo;
    
    /// <summary>
    /// DPSurvLst control.
    ///</summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPSurvLst;
    
    /// <summary>
    /// DPSurvDef control.
    ///</summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPSurvDef;
    
    /// <summary>
    /// DPSurvContList control.
    ///</summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPSurvContList;
    
    /// <summary>
    /// DPSurvSettings control.
    ///</summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPSurvSettings;
    
    /// <summary>
    /// DPSurvContent control.
    ///</summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPSurvContent;
    
    /// <summary>
    /// DPSurvPreview control.
    ///</summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPSurvPreview;
    
    /// <summary>
    /// DPSurvContentReOrder control.
    ///</summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPSurvContentReOrder;
    
    /// <summary>
    /// PM control.
    ///</summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PM;
    
    /// <summary>
    /// tblDPM control.
    ///</summary>
    protected global::System.Web.UI.HtmlControls.HtmlTable tblDPM;
    
    /// <summary>
    /// UpdPnl control.
    ///</summary>
    protected global::System.Web.UI.UpdatePanel UpdPnl;
    #endregion
    
    #region Properties
    
    /// <summary>
    /// Profile property.
    ///</summary>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        get {
            // Casts the context profile to the generated DefaultProfile type; the `new` modifier
            // hides the base Profile member.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Gets the ApplicationInstance.
    ///</summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            // Casts the running application instance to the generated global_asax type.
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion
    
    #region Methods
    
    /// <summary>
    /// SetSurveyTitleInfo method.
    ///</summary>
    private void SetSurveyTitleInfo() {
        // The header summary is hidden while the list part is active and shown for every other
        // part.
        ucSurveyInfo.Visible = (PM.ActiveDPartID != DPSurvLst.DPartID);
    }
    
    /// <summary>
    /// AddAction method.
    ///</summary>
    private void AddAction(List<UIAction> ActionList, string DPartID, string FunctionName, LanguageResource DescLR) {
        // Written as a double negation, this reads "target part already active". So no action is
        // offered that would navigate to the view already on screen, and parts whose display
        // condition fails are skipped too.
        if ((!(PM.ActiveDPartID != DPartID))
                    || (!PM.CheckDisplayCondition(DPartID))) {
            return;
        }
        UIActionData ad;
        // FunctionName is one of the public method names in the action region below, such as
        // "ViewSurveyList"; the description is the caption shown for the action.
        ActionList.Add(new UILocalAction(ad = new UIActionData(FunctionName)
                    {
                        Description = DescLR
                    }));
    }
    
    /// <summary>
    /// GetActionData method.
    ///</summary>
    private object GetActionData() {
        // Every navigation method and the answer window read the code from whichever part is
        // active, so each part that can be active is expected to answer the "ActiveSurveyCode"
        // key.
        return PM.ActiveDPartControl.GetData("ActiveSurveyCode");
    }
    
    /// <summary>
    /// DoAddParameterKeyList method.
    ///</summary>
    protected override void DoAddParameterKeyList(List<string> list) {
        base.DoAddParameterKeyList(list);
        // Adds "Core.Project" after the base keys, so the base list is kept and this key is
        // appended.
        list.Add("Core.Project");
    }
    
    /// <summary>
    /// GetPackageType method.
    ///</summary>
    protected override PackageType GetPackageType() {
        // Reports this page as belonging to the TEMELSET package type.
        return PackageType.TEMELSET;
    }
    
    private string capPageTitle {
        get {
            // Returns an empty string when nothing is assigned, for example before
            // DoAfterLanguageBagReady has run. Keeping it in ViewState carries the caption across
            // postbacks.
            return (this.ViewState["capPageTitle"].Assigned()
                        ? this.ViewState["capPageTitle"].ToString()
                        : string.Empty);
        }
        set {
            this.ViewState["capPageTitle"] = value;
        }
    }
    
    /// <summary>
    /// GetPageActions method.
    ///</summary>
    public void GetPageActions(List<UIAction> actions) {
        // Hands the same local actions that BindLocalActions produces to callers of the interface,
        // appending them to the caller's list.
        actions.AddRange(this.BindLocalActions());
    }
    
    /// <summary>
    /// DoBindLocalActions method.
    ///</summary>
    protected override IEnumerable<UIAction> DoBindLocalActions() {
        // The base actions come first; the header visibility is refreshed here because this runs
        // whenever the action set is rebuilt.
        List<UIAction> result = new List<UIAction>(base.DoBindLocalActions());
        this.SetSurveyTitleInfo();
        AddAction(result, DPSurvLst.DPartID, "ViewSurveyList", this.lrSurveyList);
        // While the definition part is creating a new record, only the list action is offered.
        // Worked example: definition active in new-record mode gives base actions plus
        // "ViewSurveyList".
        if ((PM.ActiveDPartID == DPSurvDef.DPartID)
                    && ((bool)DPSurvDef.GetData("IsInNewRecordMode"))) {
            return result;
        }
        // With the list part active, nothing beyond the base actions is added, because the list
        // action itself is skipped as already active.
        if (PM.ActiveDPartID != DPSurvLst.DPartID) {
            AddAction(result, this.DPSurvSettings.DPartID, "ViewSurveySettings", this.lrSurveySettings);
            AddAction(result, this.DPSurvPreview.DPartID, "PreviewSurvey", this.lrSurveyPreview);
            // The answer action is a client-side script call on the window opener, so it opens the
            // separate window without a postback. It is offered only for active questionnaires.
            if (this.ActiveSurveyStatus == CRMANKSABITStatus.Active) {
                UIActionData ad;
                // The action text is a client script that calls open('') on the opener's rendered
                // client ID.
                result.Add(new UILocalAction(this.cwo.ClientID + ".open('');", (ad = new UIActionData("OpenSurveyAnswer")
                            {
                                Description = new LanguageResource(0, 3623)
                            })));
            }
            // Editing actions appear only for the Editing status. Editing is also the default when nothing
            // is stored and when no questionnaire code is set.
            if (this.ActiveSurveyStatus == CRMANKSABITStatus.Editing) {
                // Worked example: settings active with status Editing gives list, preview, edit
                // definition, add content and reorder. Settings itself is skipped as already
                // active.
                AddAction(result, DPSurvDef.DPartID, "ViewSurveyDefinition", this.lrEditSurveyDefinition);
                AddAction(result, DPSurvContent.DPartID, "AddContent", lrAddContent);
                AddAction(result, DPSurvContentReOrder.DPartID, "ReOrderContent", lrReOrderContent);
            }
        }

        return result;
    }
    
    /// <summary>
    /// DoAddManualLanguageResource method.
    ///</summary>
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        // Binds each part's Caption property to its language resource so the part titles follow
        // the current language.
        RcLangExt.AddObjectPropRes(DPSurvLst, this.lrSurveyList, "Caption");
        RcLangExt.AddObjectPropRes(this.DPSurvDef, lrSurveyDefinition, "Caption");
        RcLangExt.AddObjectPropRes(this.DPSurvSettings, lrSurveySettings, "Caption");
        RcLangExt.AddObjectPropRes(this.DPSurvContent, lrSurveyContent, "Caption");
        RcLangExt.AddObjectPropRes(this.DPSurvPreview, lrSurveyPreview, "Caption");
        RcLangExt.AddObjectPropRes(this.DPSurvContentReOrder, lrReOrderContent, "Caption");
        LangGrp lGrp = RcLangExt.AddGroup("lGrp");
        // Registers the page title in group "lGrp" under key "lrPT", alongside the per-part
        // captions.
        lGrp.AddCodeRes("lrPT", this.lrPageTitle);
    }
    
    /// <summary>
    /// DoAfterLanguageBagReady method.
    ///</summary>
    protected override void DoAfterLanguageBagReady() {
        base.DoAfterLanguageBagReady();
        // Resolves the title once the language bag exists and stores it in ViewState for
        // DoGetContainerCaption.
        this.capPageTitle = LanguageBagExtender.GetCaption(this.lrPageTitle);
    }
    
    /// <summary>
    /// DoGetContainerCaption method.
    ///</summary>
    protected override string DoGetContainerCaption() {
        // Returns an empty string if the caption has not been resolved yet.
        return this.capPageTitle;
    }
    
    /// <summary>
    /// DoFormLoad method.
    ///</summary>
    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
        // The handler is attached on every load because the page object is recreated for each
        // request; without it, opening the window would collect no URL or parameters.
        cwo.OnCollectParameters += new CollectParametersEventType(cwo_OnCollectParameters);
        // Appends a stylesheet link to the page head, so the page needs a server-side head
        // element. The relative href is resolved against the page's own URL.
        this.Header.Controls.Add(new LiteralControl("<link rel=" + "\""
                        + "stylesheet"
                        + "\""
                        + " href=" + "\""
                        + "../../App_Themes/crmsurvey.css" + "\""
                        + " type=" + "\""
                        + "text/css" + "\"" + "/>"));
    }
    
    /// <summary>
    /// cwo_OnCollectParameters method.
    ///</summary>
    private void cwo_OnCollectParameters(
                ClientWindowOpener clientWindowOpener, 
                string eventArgument) {
        // A fresh table is assigned first because AddPassData writes into WindowParameters.
        clientWindowOpener.WindowParameters = new Hashtable();
        clientWindowOpener.PageURL = "~/NPTemelSet/CRM/CRMSurveyAnswer.aspx";
        // Tells the answer page's part manager "PM" to start part "DPPrtcpntLst" with the code of
        // the currently selected item.
        DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PM", "DPPrtcpntLst", new object[] { this.GetActionData() });
    }
    #endregion
    
    #region Page local action methods
    
    /// <summary>
    /// ViewSurveyList action method.
    ///</summary>
    public void ViewSurveyList() {
        // Only this method uses the control's DPartID property; the others pass literal part IDs,
        // which must match the IDs PM knows.
        PM.ActivateDPart(DPSurvLst.DPartID, this.GetActionData());
    }
    
    /// <summary>
    /// ViewSurveyDefinition action method.
    ///</summary>
    public void ViewSurveyDefinition() {
        PM.ActivateDPart("DPSurvDef", this.GetActionData());
    }
    
    /// <summary>
    /// AddContent action method.
    ///</summary>
    public void AddContent() {
        PM.ActivateDPart("DPSurvContent", this.GetActionData());
    }
    
    /// <summary>
    /// ReOrderContent action method.
    ///</summary>
    public void ReOrderContent() {
        PM.ActivateDPart("DPSurvContentReOrder", this.GetActionData());
    }
    
    /// <summary>
    /// ViewSurveySettings action method.
    ///</summary>
    public void ViewSurveySettings() {
        PM.ActivateDPart("DPSurvSettings", this.GetActionData());
    }
    
    /// <summary>
    /// PreviewSurvey action method.
    ///</summary>
    public void PreviewSurvey() {
        PM.ActivateDPart("DPSurvPreview", this.GetActionData());
    }
    
    /// <summary>
    /// OpenSurveyAnswer action method.
    ///</summary>
    public void OpenSurveyAnswer() {
        // Opens the answer window from the server with an empty argument, matching the argument
        // used by the client script.
        this.cwo.Open(string.Empty);
    }
    #endregion
    
    #region Interface methods and properties
    
    /// <summary>
    /// Drives which actions DoBindLocalActions offers, and it survives postbacks through ViewState.
    /// </summary>
    public CRMANKSABITStatus ActiveSurveyStatus {
        get {
            // Falls back to Editing when no status has been stored in ViewState yet.
            return this.ViewState.GetValue<CRMANKSABITStatus>("ActiveSurveyStatus", CRMANKSABITStatus.Editing);
        }
        set {
            // Set by OnActiveSurveyInfoChanged each time the selected code changes.
            this.ViewState["ActiveSurveyStatus"] = value;
        }
    }
    
    public void OnActiveSurveyInfoChanged(string SurveyCode) {
        // With no code, the status resets to Editing. The header is bound to an empty object so it
        // shows no stale summary.
        if (SurveyCode.NotAssigned()) {
            this.ActiveSurveyStatus = CRMANKSABITStatus.Editing;
            this.ucSurveyInfo.ManualBindData(new UICRMANKSABITDAL());
            return;
        }
        // The business class is named through the catalog constant and invoked by name with the
        // method "getSurveyInfo".
        string uiClassName = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_UISURVEYDEFDM;
        UICRMANKSABITDAL dd = (this.InvokeBll(uiClassName, "getSurveyInfo", SurveyCode) as UICRMANKSABITDAL);
        // The returned object supplies both the stored status and the header's bound data, so the
        // actions and the header reflect the same lookup.
        this.ActiveSurveyStatus = dd.Status;
        this.ucSurveyInfo.ManualBindData(dd);
    }
    #endregion
}
