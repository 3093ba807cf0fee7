/*
 * Runs a two-view cash page where a part manager switches between a cash list and a cash
 * final-state view, and a mini info panel shows details for the chosen cash. The page class reads
 * the cash code and date from whichever part is active, and offers a local action that switches
 * back to the list. It also hooks the list control's event so that picking a cash opens its final
 * state and fills the info panel. Just before rendering, it hides the info panel while the list is
 * showing. A derived page class builds the control tree, including an update panel, a master page,
 * and the file dependency list, and a small factory class creates that page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.Xml.Xsl;
using System.ComponentModel;

/// <summary>
/// Page logic for the cash final-state screen. Implementing IReadOnlySessionState marks the handler
/// as needing only read access to session state.
/// </summary>
[global::Dorlevel.WEB.UI.BWFProgramAttribute(3)]
[global::Dorlevel.WEB.UI.BWFModuleAttribute(6)]
public class NPTemelSet_Cash_CashFinalState : Dorlevel.WEB.WebForms.Core.Common.TSBusinessPage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Localization extender, assigned by the builder method. Resources for captions are registered
    /// on it in DoAddManualLanguageResource.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    /// <summary>
    /// Action band whose OnGetActions event is wired to DoOnGetActions when the control tree is
    /// built.
    /// </summary>
    protected Dorlevel.WEB.UI.ActionsBand actions;
    
    protected ASP.nusercontrols_nptemelset_cash_cashminiinfo_ascx ucCashInfo;
    
    protected HtmlGenericControl divCashInfo;
    
    /// <summary>
    /// Part hosting the list control. Its ID "dpCashList" is also the part manager's starting
    /// ActiveDPartID.
    /// </summary>
    protected Dorlevel.WEB.UI.Part.RCDPartASCX dpCashList;
    
    protected Dorlevel.WEB.UI.Part.RCDPartASCX dpCashFinalState;
    
    /// <summary>
    /// Holds both parts and tracks which one is active. Every cash code and date lookup on this
    /// page goes through its active part's data.
    /// </summary>
    protected Dorlevel.WEB.UI.Part.RCDPartManager PartManager;
    
    protected global::System.Web.UI.UpdatePanel upMain;
    
    /// <summary>
    /// Typed access to the request's profile, cast from Context.Profile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Typed access to the running application object, cast from the context.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Adds an action only when DPartID names a part other than the active one, comparing
    /// case-insensitively. This keeps the user from being offered a switch to the view already on
    /// screen.
    /// </summary>
    private void AddLocalActionData(System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> actions, Dorlevel.WEB.WebForms.Core.Common.LocalActionData action, string DPartID) {
        if ((PartManager.ActiveDPartID.Equals(DPartID, StringComparison.InvariantCultureIgnoreCase) == false)) {
            actions.Add(action);
        }
    }

    /// <summary>
    /// Starts from the base list, then may append switch actions for each part. Traced results:
    /// while "dpCashList" is active, both AddAction calls return early and only base actions
    /// remain. While "dpCashFinalState" is active, the list action passes and the final-state
    /// action is filtered out, so only ShowCashList is added.
    /// </summary>
    protected override System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> DoGetLocalActions() {
        System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> actions = base.DoGetLocalActions();
        Dorlevel.WEB.WebForms.Core.Common.LocalActionData LAD = null;
        // LAD is passed by value, so the new object AddAction assigns to its parameter is never
        // seen here; this local stays null. The part name strings must equal the IDs set in the
        // part builder methods for the filter to work.
        AddAction(actions, LAD, "dpCashList", (() => {
                    // The action name equals the public ShowCashList method below. Its description
                    // uses the same resource pair as the list part's caption.
                    Dorlevel.Core.UI.Actions.UIActionData result = new Dorlevel.Core.UI.Actions.UIActionData("ShowCashList"); result.Description = new Dorlevel.Core.LanguageResource(6, 1161); result.CausesValidation = false;
                    return result;
                }));
        AddAction(actions, LAD, "dpCashFinalState", (() => {
                    // The action name equals the ShowCashFinalState method. CausesValidation is
                    // false, so switching views does not trigger page validators.
                    Dorlevel.Core.UI.Actions.UIActionData result = new Dorlevel.Core.UI.Actions.UIActionData("ShowCashFinalState"); result.Description = new Dorlevel.Core.LanguageResource(6, 71); result.CausesValidation = false;
                    return result;
                }));
        return actions;
    }

    /// <summary>
    /// The factory delegate runs only after the early-return check passes, so no UIActionData is
    /// built while the list is active. That check uses a case-sensitive == against the list part's
    /// ID, unlike the case-insensitive filter in AddLocalActionData.
    /// </summary>
    private void AddAction(System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> ActionList, Dorlevel.WEB.WebForms.Core.Common.LocalActionData LAD, string DPartName, Dorlevel.WEB.WebForms.Core.Cash.AddActionEventHandler AddActionEvent) {
        if ((PartManager.ActiveDPartID == dpCashList.DPartID)) {
            return;
        }

        LAD = new Dorlevel.WEB.WebForms.Core.Common.LocalActionData();
        global::Dorlevel.Core.UI.Actions.UIActionData A = AddActionEvent();
        LAD.ActionData = new global::Dorlevel.Core.UI.Actions.UILocalAction(A);
        AddLocalActionData(ActionList, LAD, DPartName);
    }

    /// <summary>
    /// Read fresh on every access from the active part's data under the cash-code key. The value
    /// therefore changes when a different part becomes active.
    /// </summary>
    private string CashCode {
        get {
            return ((string)(PartManager.GetActiveDPartData(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashCode)));
        }
    }
    
    /// <summary>
    /// Unboxes the active part's stored value and keeps only the date, so a value carrying a time
    /// of day becomes midnight of that day. If the stored object is not a DateTime, or is null, the
    /// cast throws.
    /// </summary>
    private System.DateTime CashDate {
        get {
            return ((System.DateTime)(PartManager.GetActiveDPartData(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashDate))).Date;
        }
    }
    
    /// <summary>
    /// The code and date are evaluated from the part that is active before the switch, then handed
    /// to the list part on activation.
    /// </summary>
    public void ShowCashList() {
        PartManager.ActivateDPart(dpCashList, CashCode, CashDate);
    }
    
    /// <summary>
    /// Same as ShowCashList, but activates the final-state part with the current code and date.
    /// </summary>
    public void ShowCashFinalState() {
        PartManager.ActivateDPart(dpCashFinalState, CashCode, CashDate);
    }
    
    /// <summary>
    /// The page caption uses the same resource pair as the ShowCashFinalState action description.
    /// Each part's "Caption" property, which the builder sets to fixed text, also gets a resource
    /// registered here.
    /// </summary>
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        LangBag.AddControlPropRes(this.Page as Dorlevel.WEB.UI.RCPage, new Dorlevel.Core.LanguageResource(6, 71), "ContainerCaption");
        LangBag.AddControlPropRes(dpCashFinalState, new Dorlevel.Core.LanguageResource(6, 1165), "Caption");
        LangBag.AddControlPropRes(dpCashList, new Dorlevel.Core.LanguageResource(6, 1161), "Caption");
    }
    
    protected override void DoAfterLanguageBagReady() {
        base.DoAfterLanguageBagReady();
    }
    
    /// <summary>
    /// Adds the cash module's required parameter keys after the base keys, so the base list keeps
    /// its entries.
    /// </summary>
    protected override void DoAddParameterKeyList(System.Collections.Generic.List<string> list) {
        base.DoAddParameterKeyList(list);
        list.AddRange(Dorlevel.UIService.Core.Cash.NeededCashParameters.GetParamList());
    }
    
    /// <summary>
    /// Runs after the base load. The subscription is repeated on each request because the page
    /// object, and the list control the part loads, are new each time.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        NUserControls_NPTemelSet_Cash_CashListForFinalState cashList = dpCashList.ControlContainer as NUserControls_NPTemelSet_Cash_CashListForFinalState;
        // Skips the subscription when the list part's container is not the expected list control
        // type.
        if (Dorlevel.Core.RCCoreLib.Assigned(cashList)) {
            cashList.OnShowCashFinalState += cashList_OnShowCashFinalState;
        }
    }
    
    /// <summary>
    /// The parameter hides the CashCode property, so the selected code from the list is used, not
    /// the active part's code. CashDate is read twice: the first read comes from the part active
    /// before the switch, and the second, in the SetCashInfoData call, from the newly activated
    /// part's data.
    /// </summary>
    private void cashList_OnShowCashFinalState(string CashCode) {
        PartManager.ActivateDPart(dpCashFinalState, CashCode, CashDate);
        SetCashInfoData(CashCode, CashDate);
    }
    
    /// <summary>
    /// Assigns the new date directly to the final-state control found in the final-state part's
    /// container.
    /// </summary>
    private void cashReceipts_OnCashActiveDateChanged(System.DateTime ActiveDate) {
        NUserControls_NPTemelSet_Cash_CashFinalState realDPart = dpCashFinalState.ControlContainer as NUserControls_NPTemelSet_Cash_CashFinalState;
        realDPart.CashDate = ActiveDate;
    }

    /// <summary>
    /// Refreshes the info panel with the given code and the active part's date, then calls Produce
    /// on the info control.
    /// </summary>
    private void cashDefinition_OnCashInfoChanged(string CashCode) {
        SetCashInfoData(CashCode, CashDate);
        this.Produce(ucCashInfo);
    }
    
    /// <summary>
    /// Single point where the mini info control receives its code and date.
    /// </summary>
    private void SetCashInfoData(string CashCode, System.DateTime CashDate) {
        ucCashInfo.SetData(CashCode, CashDate);
    }
    
    /// <summary>
    /// Hides the info panel whenever the active part's ID is in the list, which holds only the cash
    /// list part. Traced: active "dpCashList" makes Any true, so Visible is false. Active
    /// "dpCashFinalState" makes Any false, so Visible is true.
    /// </summary>
    private void SetProducerVisibility() {
        System.Collections.Generic.List<string> Parts = new System.Collections.Generic.List<string>();
        Parts.Add(dpCashList.DPartID);
        // Uses an exact, case-sensitive string match against ActiveDPartID.
        ucCashInfo.Visible = !Parts.Any(delegate(string partName) {
                return (partName == PartManager.ActiveDPartID);
            });
    }
    
    protected override global::Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
    
    /// <summary>
    /// Handler for the action band's OnGetActions event. It appends whatever BindLocalActions
    /// returns to the band's list.
    /// </summary>
    protected void DoOnGetActions(System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction> actions) {
        actions.AddRange(this.BindLocalActions());
    }
    
    /// <summary>
    /// Visibility is set here, after the base pre-render, so it reflects any part switch made by
    /// postback event handlers earlier in the request.
    /// </summary>
    protected override void OnPreRender(System.EventArgs e) {
        base.OnPreRender(e);
        SetProducerVisibility();
    }
    
    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
    }
}

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Concrete page class that builds the markup's control tree and wires it to the page logic it
    /// inherits.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cash_cashfinalstate_aspx : global::NPTemelSet_Cash_CashFinalState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances. The first constructor to run fills __fileDependencies and then
        /// sets this flag, so later instances reuse the list.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cash_cashfinalstate_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/Cash/CashFinalState.aspx";
            if ((global::ASP.nptemelset_cash_cashfinalstate_aspx.@__initialized == false)) {
                dependencies = new string[76];
                dependencies[0] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/InvoiceInfo.ascx.c" +
                    "s";
                dependencies[1] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Loan.ascx.cs";
                dependencies[2] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[3] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Invoice.ascx";
                dependencies[4] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/CekSen.ascx.cs";
                dependencies[5] = "~/NMasterPages/Header.master";
                dependencies[6] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/LoanMasterInfo." +
                    "ascx";
                dependencies[7] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Transfer.ascx";
                dependencies[8] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Misc.ascx.cs";
                dependencies[9] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/BCekInfo.ascx";
                dependencies[10] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/CekSen.ascx";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[12] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/ReceiptTypeManager.ascx.cs";
                dependencies[13] = "~/NUserControls/NPTemelSet/Cash/CashListForFinalState.ascx";
                dependencies[14] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[15] = "~/NMasterPages/Header.master.cs";
                dependencies[16] = "~/NUserControls/NPTemelSet/Cash/CashCytaraList.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[18] = "~/NUserControls/NPTemelSet/Cash/CashReceipts.ascx.cs";
                dependencies[19] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/LoanTransacti" +
                    "onList.ascx";
                dependencies[20] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[21] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Bank.ascx.cs";
                dependencies[22] = "~/NMasterPages/Main.master";
                dependencies[23] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/CekSenInfo.ascx" +
                    ".cs";
                dependencies[24] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Invoice.ascx.cs";
                dependencies[25] = "~/NUserControls/NPTemelSet/Cash/CashListForFinalState.ascx.cs";
                dependencies[26] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/CurAccInfo.as" +
                    "cx";
                dependencies[27] = "~/NUserControls/footer.ascx.cs";
                dependencies[28] = "~/NUserControls/NPTemelSet/Cash/CashReceipts.ascx";
                dependencies[29] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/BSenInfo.ascx";
                dependencies[30] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/CekSenInfo.ascx" +
                    "";
                dependencies[31] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/LoanMasterInfo." +
                    "ascx.cs";
                dependencies[32] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/ExpenseAccCode" +
                    "Entry.ascx.cs";
                dependencies[33] = "~/NMasterPages/Basic.master.cs";
                dependencies[34] = "~/NUserControls/NPTemelSet/Cash/CashInfo.ascx.cs";
                dependencies[35] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/ExpenseAccCode" +
                    "Entry.ascx";
                dependencies[36] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/MCekInfo.ascx";
                dependencies[37] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/LoanTransacti" +
                    "onList.ascx.cs";
                dependencies[38] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Misc.ascx";
                dependencies[39] = "~/NPTemelSet/Cash/CashFinalState.aspx.cs";
                dependencies[40] = "~/NMasterPages/Basic.master";
                dependencies[41] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Transfer.ascx.cs";
                dependencies[42] = "~/NUserControls/NPTemelSet/Cash/CashMiniInfo.ascx";
                dependencies[43] = "~/NUserControls/ImageHeader.ascx";
                dependencies[44] = "~/NUserControls/NPCommon/CollapsiblePanelExtender.ascx.cs";
                dependencies[45] = "~/NUserControls/NPCommon/QuickInputEditor.ascx";
                dependencies[46] = "~/NUserControls/NPTemelSet/Cash/CashCytaraList.ascx.cs";
                dependencies[47] = "~/NPTemelSet/Cash/CashFinalState.aspx";
                dependencies[48] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/ReceiptTypeManager.ascx";
                dependencies[49] = "~/NUserControls/NPCommon/QuickInputEditor.ascx.cs";
                dependencies[50] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Loan.ascx";
                dependencies[51] = "~/NUserControls/NPTemelset/Cash/CashFXInputPanel.ascx";
                dependencies[52] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/InvoiceInfo.a" +
                    "scx";
                dependencies[53] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/MSenInfo.ascx." +
                    "cs";
                dependencies[54] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/MCekInfo.ascx." +
                    "cs";
                dependencies[55] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/CurAccInfo.asc" +
                    "x.cs";
                dependencies[56] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Bank.ascx";
                dependencies[57] = "~/NUserControls/NPCommon/SearchEditor.ascx";
                dependencies[58] = "~/NUserControls/NPTemelset/Cash/CashFXInputPanel.ascx.cs";
                dependencies[59] = "~/NUserControls/NPCommon/CollapsiblePanelExtender.ascx";
                dependencies[60] = "~/NUserControls/footer.ascx";
                dependencies[61] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[62] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[63] = "~/NUserControls/NPTemelSet/Cash/CashMiniInfo.ascx.cs";
                dependencies[64] = "~/NUserControls/NPTemelSet/Cash/CashInfo.ascx";
                dependencies[65] = "~/NUserControls/NPTemelSet/Cash/CashFinalState.ascx";
                dependencies[66] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/BCekInfo.ascx." +
                    "cs";
                dependencies[67] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/BSenInfo.ascx." +
                    "cs";
                dependencies[68] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/MSenInfo.ascx";
                dependencies[69] = "~/NUserControls/NPCommon/SearchEditor.ascx.cs";
                dependencies[70] = "~/NMasterPages/Main.master.cs";
                dependencies[71] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/CurAcc.ascx";
                dependencies[72] = "~/NUserControls/NPTemelSet/Cash/CashDefinition.ascx";
                dependencies[73] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/CurAcc.ascx.cs";
                dependencies[74] = "~/NUserControls/NPTemelSet/Cash/CashFinalState.ascx.cs";
                dependencies[75] = "~/NUserControls/NPTemelSet/Cash/CashDefinition.ascx.cs";
                // Wraps the path array once and stores it statically; FrameworkInitialize attaches
                // it on every request.
                global::ASP.nptemelset_cash_cashfinalstate_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_cash_cashfinalstate_aspx.@__initialized = true;
            }
            // Applies this script timeout value to the server on every instance construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.ActionsBand @__BuildControlactions() {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.actions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "actions";
            @__ctrl.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.DoOnGetActions);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_cash_cashminiinfo_ascx @__BuildControlucCashInfo() {
            global::ASP.nusercontrols_nptemelset_cash_cashminiinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_cash_cashminiinfo_ascx();
            this.ucCashInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucCashInfo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivCashInfo() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divCashInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 99%;");
            @__ctrl.ID = "divCashInfo";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.nusercontrols_nptemelset_cash_cashminiinfo_ascx @__ctrl1 = this.@__BuildControlucCashInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpCashList() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpCashList = @__ctrl;
            @__ctrl.ID = "dpCashList";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "[ Kasa Listesi ]";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Cash/CashListForFinalState.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpCashFinalState() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpCashFinalState = @__ctrl;
            @__ctrl.ID = "dpCashFinalState";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "[ Kasa Son Durum İzleme ]";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Cash/CashFinalState.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl1 = this.@__BuildControldpCashList();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl2 = this.@__BuildControldpCashFinalState();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlPartManager() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PartManager";
            @__ctrl.ActiveDPartID = "dpCashList";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl1 = this.@__BuildControlactions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldivCashInfo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl3 = this.@__BuildControlPartManager();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupMain() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upMain";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcCR(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlupMain();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_cash_cashfinalstate_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcCR)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_cash_cashfinalstate_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -161671199;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds one static method that constructs the concrete cash page, and its private constructor
    /// stops instances of the factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_cashfinalstate_aspx_c859fc79 {
        
        private FastObjectFactory_app_web_cashfinalstate_aspx_c859fc79() {
        }
        
        /// <summary>
        /// Returns a new page object each call, so nothing is shared between requests except the
        /// page class's static dependency fields.
        /// </summary>
        private static object Create_ASP_nptemelset_cash_cashfinalstate_aspx() {
            return new ASP.nptemelset_cash_cashfinalstate_aspx();
        }
    }
}
