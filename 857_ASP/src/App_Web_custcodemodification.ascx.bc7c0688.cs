/*
 * Provides a user control that moves a customer from one customer code to another. The user types
 * an old and a new code and presses a visible button; its handler either rejects identical codes
 * with an info modal or opens a question modal. The modal is given a script that clicks a hidden
 * button, and that hidden button's server handler performs the change through the UI object,
 * reports completion and clears the inputs. Localised captions are resolved once the language bag
 * is ready and kept in ViewState so the handlers can read them on later postbacks. The ASP
 * subclass below builds the control tree: nested update panels, a group box and a table of
 * editors.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.UltraWebTab;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.WebCombo;
using Infragistics.WebUI.WebDateChooser;
using Infragistics.WebUI.GridCommon;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebListbar;
using Infragistics.WebUI.WebDataInputHtmlEditor;

/// <summary>
/// Code-behind for the customer-code modification screen, bound to CustCodeModificationUI as its UI
/// object and CustCodeModifyPOPS as its data type. The attribute arguments are passed through
/// unchanged. The controls declared as protected fields are created and assigned by the ASP
/// subclass's builder methods, so they are only usable after FrameworkInitialize has run.
/// </summary>
[BWFProgramAttribute(36)]
[BWFModuleAttribute(5)]
public class NUserControls_NPTemelSet_Customer_Operations_CustomerCodeModification : Dorlevel.WEB.UI.RCUIBusinessUserControl<CustCodeModificationUI, CustCodeModifyPOPS> {
    /// <summary>
    /// Each of these constants serves as a ViewState key for a cached caption and also as the
    /// code-resource name registered in the "CAPS" language group, so a key and its resource must
    /// stay paired.
    /// </summary>
    private const string WARN_CAPTION = "WarningCaption";
    private const string OKBTN = "OkBtn";
    private const string CANCELBTN = "CancelBtn";
    private const string CONFIRM_MODIFICATION = "ConfirmModification";
    private const string ALREADY_EXISTS = "CodeAlreadyExistsWarning";
    private const string OPERATION_COMPLETED = "OperationCompleted";
    private const string DEFINE_DIFF_CUSTCODE = "DefineDiffCustCode";
    /// <summary>
    /// Resource identifiers for the cached captions; they are registered in
    /// DoAddManualLanguageResource and resolved to text in DoAfterLanguageBagReady. The
    /// two-argument forms all pass 5 first, as do the button and group-caption resources added
    /// manually.
    /// </summary>
    private readonly LanguageResource lrWarningCaption = new LanguageResource(187);
    private readonly LanguageResource lrOkBtn = new LanguageResource(44);
    private readonly LanguageResource lrCancelBtn = new LanguageResource(25);
    private readonly LanguageResource lrCodeAlreadyExistsWarning = new LanguageResource(5, 2182);
    private readonly LanguageResource lrConfirmModification = new LanguageResource(5, 651);
    private readonly LanguageResource lrOperationCompleted = new LanguageResource(5, 1114);
    private readonly LanguageResource lrDefineDiffCustCode = new LanguageResource(5, 2555);
    
    /// <summary>
    /// Assigned by __BuildControllangBag, which is the first child built in __BuildControlTree.
    /// </summary>
    protected LanguageBagExtender langBag;
    
    /// <summary>
    /// Panel placed above the group box; its child collection is returned as the message host in
    /// DoGetShowMessageControlCollection.
    /// </summary>
    protected Panel pnlTop;
    
    protected RCLabel rclbOldCustomerCode;
    
    /// <summary>
    /// The trimmed text of this editor is the source code passed to ChangeCustomerCode.
    /// </summary>
    protected RCTextEdit rcteOldCustomerCode;
    
    protected RCLookUpDesc rcludOldCustomerCodeDesc;
    
    protected RCLabel rclbNewCustomerCode;
    
    /// <summary>
    /// The trimmed text of this editor is the target code; it is compared with the old code and
    /// checked with CustomerCodeExists.
    /// </summary>
    protected RCTextEdit rcteNewCustomerCode;
    
    protected RCLookUpDesc rcludNewCustomerCodeDesc;
    
    /// <summary>
    /// Its Checked state becomes the third argument of ChangeCustomerCode.
    /// </summary>
    protected RCCheckBox rccbDeleteOldCodeAfterTransfer;
    
    protected RCLabel rclbTransferAfterCodeChange;
    
    protected Button btnChangeCode;
    
    /// <summary>
    /// Sits in a table cell styled visibility: hidden, so the user never clicks it directly; a
    /// client script clicks it to post back into btnDoChangeCode_Click.
    /// </summary>
    protected Button btnFakeButton;
    
    /// <summary>
    /// Inner update panel whose ContentTemplateContainer is the host for both the info and the
    /// question modals.
    /// </summary>
    protected UpdatePanel UpdPage;
    
    protected DGroup rcdgCustCodeModify;
    
    /// <summary>
    /// Outermost update panel, holding pnlTop and the group box; its UpdateMode is Always.
    /// </summary>
    protected UpdatePanel upDeleteTransactions;
    
    /// <summary>
    /// Hides the base Profile with a typed view by casting Context.Profile; the cast throws if the
    /// profile is of another type.
    /// </summary>
    protected new DefaultProfile Profile {
        get {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Typed view of the HttpApplication for this request, cast from Context.ApplicationInstance.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Caption cache in ViewState; RCCoreLib.Assigned guards the lookup, so a missing key yields
    /// string.Empty instead of calling ToString on nothing. The next five properties follow the
    /// same pattern with their own keys.
    /// </summary>
    private string WarningCaption {
        get {
            return RCCoreLib.Assigned(this.ViewState[WARN_CAPTION]) ? this.ViewState[WARN_CAPTION].ToString() : string.Empty;
        }
        set {
            this.ViewState[WARN_CAPTION] = value;
        }
    }
    
    private string OkBtn {
        get {
            return RCCoreLib.Assigned(this.ViewState[OKBTN]) ? this.ViewState[OKBTN].ToString() : string.Empty;
        }
        set {
            this.ViewState[OKBTN] = value;
        }
    }
    
    private string CancelBtn {
        get {
            return RCCoreLib.Assigned(this.ViewState[CANCELBTN]) ? this.ViewState[CANCELBTN].ToString() : string.Empty;
        }
        set {
            this.ViewState[CANCELBTN] = value;
        }
    }
    
    private string ConfirmModification {
        get {
            return RCCoreLib.Assigned(this.ViewState[CONFIRM_MODIFICATION]) ? this.ViewState[CONFIRM_MODIFICATION].ToString() : string.Empty;
        }
        set {
            this.ViewState[CONFIRM_MODIFICATION] = value;
        }
    }
    
    /// <summary>
    /// The property name is spelled as it stands; it caches the text shown when the new code
    /// already exists.
    /// </summary>
    private string AlreadExists {
        get {
            return RCCoreLib.Assigned(this.ViewState[ALREADY_EXISTS]) ? this.ViewState[ALREADY_EXISTS].ToString() : string.Empty;
        }
        set {
            this.ViewState[ALREADY_EXISTS] = value;
        }
    }
    
    private string OperationCompleted {
        get {
            return RCCoreLib.Assigned(this.ViewState[OPERATION_COMPLETED]) ? this.ViewState[OPERATION_COMPLETED].ToString() : string.Empty;
        }
        set {
            this.ViewState[OPERATION_COMPLETED] = value;
        }
    }
    
    /// <summary>
    /// Reads through RCWEBCoreLib.GetValue with string.Empty as the fallback, rather than the
    /// Assigned check used by the other caption properties.
    /// </summary>
    private string DefineDifferentCustCode {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, DEFINE_DIFF_CUSTCODE, string.Empty);
        }
        set {
            this.ViewState[DEFINE_DIFF_CUSTCODE] = value;
        }
    }
    
    /// <summary>
    /// Registers resources with the language bag: two bind directly to control properties, and
    /// seven are code resources in the "CAPS" group for text used only from code. The base call
    /// runs first so its registrations are in place before these are added.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        // Replaces the placeholder text "_Change Customer Code" set in __BuildControlbtnChangeCode
        // with the localised caption.
        this.langBag.AddControlPropRes(this.btnChangeCode, new LanguageResource((byte)5, 0x2CA), "Text");
        // Replaces the group box's design-time caption "Customer Code Modification".
        this.langBag.AddControlPropRes(this.rcdgCustCodeModify, new LanguageResource((byte)5, 0x88), "GroupCaption");
        // Each AddCodeRes pairs a ViewState key constant with its resource field, matching the
        // properties filled in DoAfterLanguageBagReady.
        LangGrp grp = this.langBag.AddGroup("CAPS");
        grp.AddCodeRes(WARN_CAPTION, this.lrWarningCaption);
        grp.AddCodeRes(OKBTN, this.lrOkBtn);
        grp.AddCodeRes(CANCELBTN, this.lrCancelBtn);
        grp.AddCodeRes(CONFIRM_MODIFICATION, this.lrConfirmModification);
        grp.AddCodeRes(ALREADY_EXISTS, this.lrCodeAlreadyExistsWarning);
        grp.AddCodeRes(OPERATION_COMPLETED, this.lrOperationCompleted);
        grp.AddCodeRes(DEFINE_DIFF_CUSTCODE, this.lrDefineDiffCustCode);
    }
    
    /// <summary>
    /// Resolves each resource to text through LanguageBagExtender.GetCaption and stores it in
    /// ViewState through the caption properties. The click handlers read these properties, so
    /// captions remain available on postbacks that happen after this has stored them.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e) {
        base.DoAfterLanguageBagReady(sender, e);
        this.OkBtn = LanguageBagExtender.GetCaption(this.lrOkBtn);
        this.CancelBtn = LanguageBagExtender.GetCaption(this.lrCancelBtn);
        this.WarningCaption = LanguageBagExtender.GetCaption(this.lrWarningCaption);
        this.ConfirmModification = LanguageBagExtender.GetCaption(this.lrConfirmModification);
        this.AlreadExists = LanguageBagExtender.GetCaption(this.lrCodeAlreadyExistsWarning);
        this.OperationCompleted = LanguageBagExtender.GetCaption(this.lrOperationCompleted);
        this.DefineDifferentCustCode = LanguageBagExtender.GetCaption(this.lrDefineDiffCustCode);
    }
    
    /// <summary>
    /// Returns pnlTop's children as the collection for messages, so text written with WriteMessage
    /// is placed in that panel above the group box.
    /// </summary>
    protected override ControlCollection DoGetShowMessageControlCollection() {
        return this.pnlTop.Controls;
    }
    
    /// <summary>
    /// Returns true unconditionally for the base class's auto-tab setting.
    /// </summary>
    protected override bool GetAllowAutoTab() {
        return true;
    }
    
    /// <summary>
    /// First step of the change: it validates the two codes and asks for confirmation, but never
    /// changes data itself. The actual change happens only when the hidden btnFakeButton posts
    /// back.
    /// </summary>
    protected void btnChangeCode_Click(object sender, EventArgs e) {
        // Both codes are trimmed before comparison and before the existence check, so surrounding
        // spaces never count as a difference.
        string newCode = this.rcteNewCustomerCode.Text.Trim();
        string oldcode = this.rcteOldCustomerCode.Text.Trim();
        // Builds a browser script that finds btnFakeButton by its rendered ClientID and clicks it,
        // causing a postback handled by btnDoChangeCode_Click. The ClientID must be used because
        // the button sits inside naming containers.
        string jsCode = string.Format("var button = document.getElementById('{0}');button.click();", this.btnFakeButton.ClientID);
        // string.Equals here is ordinal and case-sensitive. For example, old " C100" and new "C100
        // " both trim to "C100" and land in this branch, while "c100" against "C100" goes to the
        // question branch.
        if (newCode.Equals(oldcode)) {
            // Only the new code and its description are cleared; the old code stays so the user
            // can type another target.
            this.rcteNewCustomerCode.Text = "";
            this.rcludNewCustomerCodeDesc.Text = "";
            // Focus goes through the page's ScriptManager, which sets it on the client after the
            // partial update.
            ScriptManager.GetCurrent(this.Page).SetFocus(this.rcteNewCustomerCode);
            // The info modal uses the cached warning caption and the "define a different code"
            // text; no script is passed, so this path never reaches btnFakeButton.
            WebModal.ShowInfo(this.UpdPage.ContentTemplateContainer, this.WarningCaption, this.DefineDifferentCustCode);
        }
        else {
            // The question text depends on CustomerCodeExists(newCode): the already-exists warning
            // if it is true, otherwise the plain confirmation. Both cases get the same OK and
            // Cancel buttons, with CausesValidation false so page validators do not block them.
            // They also get the same script that clicks btnFakeButton and a postback reference to
            // this control with the argument "OKCANCEL".
            WebModal.ShowQuestion(this.UpdPage.ContentTemplateContainer, this.WarningCaption, (this.UIObject.CustomerCodeExists(newCode) ? this.AlreadExists : this.ConfirmModification), new Button() {
                        ID = "BtnOk",
                        Text = this.OkBtn,
                        CausesValidation = false
                    }, new Button() {
                        ID = "BtnCancel",
                        Text = this.CancelBtn,
                        CausesValidation = false
                    }, jsCode, this.Page.ClientScript.GetPostBackEventReference(this, "OKCANCEL"));
        }
    }
    
    /// <summary>
    /// Click handler of the hidden btnFakeButton. It re-reads both codes from the posted-back
    /// editors, trims them again, and does not repeat the equality or existence checks from
    /// btnChangeCode_Click.
    /// </summary>
    protected void btnDoChangeCode_Click(object sender, EventArgs e) {
        // The order of arguments is old code, new code, then the delete-old-code flag taken from
        // the checkbox.
        this.UIObject.ChangeCustomerCode(this.rcteOldCustomerCode.Text.Trim(), this.rcteNewCustomerCode.Text.Trim(), this.rccbDeleteOldCodeAfterTransfer.Checked);
        // If ChangeCustomerCode throws, this message and the clearing below are skipped, and the
        // inputs keep the values the user entered.
        this.WriteMessage(WebMessageType.Info, this.OperationCompleted);
        this.ClearInputs();
    }
    
    /// <summary>
    /// Empties both code editors and both description controls, leaving the delete-old-code
    /// checkbox as it was.
    /// </summary>
    private void ClearInputs() {
        this.rcteNewCustomerCode.Text = "";
        this.rcludNewCustomerCodeDesc.Text = "";
        this.rcteOldCustomerCode.Text = "";
        this.rcludOldCustomerCodeDesc.Text = "";
    }
}
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;
    using Infragistics.WebUI.GridCommon;
    using Infragistics.WebUI.UltraWebGrid;
    using Infragistics.WebUI.UltraWebGrid.ExcelExport;
    using Infragistics.WebUI.UltraWebListbar;
    using Infragistics.WebUI.UltraWebNavigator;
    using Infragistics.WebUI.UltraWebTab;
    using Infragistics.WebUI.WebCombo;
    using Infragistics.WebUI.WebDataInput;
    using Infragistics.WebUI.WebDataInputHtmlEditor;
    using Infragistics.WebUI.WebDateChooser;
    using Infragistics.WebUI.WebSchedule;
    
    
    /// <summary>
    /// Concrete control type for the .ascx markup; it sets the virtual path, loads the shared
    /// string resource once and builds the child control tree in FrameworkInitialize.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_customer_operations_custcodemodification_ascx : global::NUserControls_NPTemelSet_Customer_Operations_CustomerCodeModification {
        
        /// <summary>
        /// Static flag, shared by all instances, that ensures ReadStringResource runs only for the
        /// first constructed instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource loaded in the constructor; FrameworkInitialize points each
        /// instance at it before any resource-based literal is created.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_customer_operations_custcodemodification_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/Operations/CustCodeModification.ascx";
            if ((global::ASP.nusercontrols_nptemelset_customer_operations_custcodemodification_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_customer_operations_custcodemodification_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_customer_operations_custcodemodification_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBag = @__ctrl;
            @__ctrl.ID = "langBag";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlTop() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlTop = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlTop";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Italic = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbOldCustomerCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbOldCustomerCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbOldCustomerCode";
            @__ctrl.Text = "_Old Customer Code";
            @__ctrl.UIPOPKey = "OldCustomerCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteOldCustomerCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteOldCustomerCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteOldCustomerCode";
            @__ctrl.UIPOPKey = "OldCustomerCode";
            @__ctrl.DescriptionObjID = "rcludOldCustomerCodeDesc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcludOldCustomerCodeDesc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcludOldCustomerCodeDesc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcludOldCustomerCodeDesc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbNewCustomerCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbNewCustomerCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbNewCustomerCode";
            @__ctrl.Text = "_New Customer Code";
            @__ctrl.UIPOPKey = "NewCustomerCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteNewCustomerCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteNewCustomerCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteNewCustomerCode";
            @__ctrl.UIPOPKey = "NewCustomerCode";
            @__ctrl.DescriptionObjID = "rcludNewCustomerCodeDesc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcludNewCustomerCodeDesc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcludNewCustomerCodeDesc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcludNewCustomerCodeDesc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrccbDeleteOldCodeAfterTransfer() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rccbDeleteOldCodeAfterTransfer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbDeleteOldCodeAfterTransfer";
            @__ctrl.Text = "_ Delete code after transfer";
            @__ctrl.UIPOPKey = "TransferAfterCodeChange";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbTransferAfterCodeChange() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbTransferAfterCodeChange = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbTransferAfterCodeChange";
            @__ctrl.Text = "_TransferAfterCodeChange";
            @__ctrl.UIPOPKey = "TransferAfterCodeChange";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnChangeCode() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnChangeCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnChangeCode";
            @__ctrl.Text = "_Change Customer Code";
            @__ctrl.Click += new global::System.EventHandler(this.btnChangeCode_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnFakeButton() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnFakeButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnFakeButton";
            @__ctrl.Text = "";
            @__ctrl.Click += new global::System.EventHandler(this.btnDoChangeCode_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n                                    <td style=\"width: 100px;\">\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbOldCustomerCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-left: 4px;\">\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2 = this.@__BuildControlrcteOldCustomerCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl3 = this.@__BuildControlrcludOldCustomerCodeDesc();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"width: 100px;\">\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl4 = this.@__BuildControlrclbNewCustomerCode();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-left: 4px;\">\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl5 = this.@__BuildControlrcteNewCustomerCode();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl6 = this.@__BuildControlrcludNewCustomerCodeDesc();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Adds markup read from the string resource at offset 0 with length 440, which lies
            // between the new-code description and the checkbox.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 440, true));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl7 = this.@__BuildControlrccbDeleteOldCodeAfterTransfer();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl8 = this.@__BuildControlrclbTransferAfterCodeChange();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Adds the next resource span, which starts at offset 440, right after the previous
            // one, and is 385 long; it lies between the label and the change button.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(440, 385, true));
            global::System.Web.UI.WebControls.Button @__ctrl9 = this.@__BuildControlbtnChangeCode();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The hidden cell keeps btnFakeButton rendered in the page, so getElementById can find
            // it, while it stays invisible.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"visibility: hidden\">\r\n                                        "));
            global::System.Web.UI.WebControls.Button @__ctrl10 = this.@__BuildControlbtnFakeButton();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdPage() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "UpdPage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlUpdPage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlrcdgCustCodeModify() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgCustCodeModify = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgCustCodeModify";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Customer Code Modification";
            @__ctrl.ImageURL = "~/NImages/Customer/cari_kodu_degisikligi.png";
            // The style helpers receive the group box's existing style objects and change them
            // directly.
            this.@__BuildControl__control3(@__ctrl.HeaderRowStyle);
            this.@__BuildControl__control4(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control5(@__ctrl.BodyCellStyle);
            this.@__BuildControl__control6(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlTop();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl2 = this.@__BuildControlrcdgCustCodeModify();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupDeleteTransactions() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upDeleteTransactions = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upDeleteTransactions";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_customer_operations_custcodemodification_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControllangBag();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlupDeleteTransactions();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before __BuildControlTree, because CreateResourceBasedLiteralControl
            // in __BuildControl__control8 reads from this resource.
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_customer_operations_custcodemodification_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    // Factory that calls constructor for App_Web_custcodemodification.ascx
    internal class FastObjectFactory_app_web_custcodemodification_ascx_bc7c0688 {
        /// <summary>
        /// Private constructor, so the class is not instantiated; only its static creation method
        /// is used.
        /// </summary>
        private FastObjectFactory_app_web_custcodemodification_ascx_bc7c0688() {
        }
        /// <summary>
        /// Returns a new instance of the concrete ASP control type, so its constructor runs with
        /// the static resource initialisation.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_customer_operations_custcodemodification_ascx() {
            return new ASP.nusercontrols_nptemelset_customer_operations_custcodemodification_ascx();
        }
    }
}
