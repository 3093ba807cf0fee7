/*
 * Serves a password-change page for the user who is already logged on. On load, the page copies
 * the logon user's name, database, branch code and id into an embedded password-change control and
 * subscribes to that control's password-changed event. A successful result redirects to the
 * forms-authentication default URL; any other result shows the control's message in a browser
 * alert. The nested ASP class builds the control tree: a content template "mc" holding a
 * language-bag extender and an update panel, which wraps a table, a captioned group and, inside
 * the group's inner panel, the password-change control. Static fields hold the file-dependency
 * list and output-cache settings. The first page instance fills them, and every later instance
 * reuses them.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;

/// <summary>
/// Module and program identifiers are read by the RCBusinessPage framework. The page asks for both
/// read-only and regular session-state access.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(-1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class NPTemelSet_B2B_B2BChangePassword : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// langBagExtender control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagExtender;
    
    /// <summary>
    /// B2BChangePassword1 control.
    /// </summary>
    protected global::ASP.nusercontrols_nptemelset_b2b_login_b2bchangepassword_ascx B2BChangePassword1;
    
    /// <summary>
    /// dgB2BChangePassword control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.DGroup dgB2BChangePassword;
    
    /// <summary>
    /// UPChangeB2BPassword control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UPChangeB2BPassword;
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            // Casts the request's profile to DefaultProfile, so this throws if the configured
            // profile is of another type.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Tells the base business page which package this page belongs to.
    /// </summary>
    protected override PackageType GetPackageType() {
        return PackageType.TEMELSET;
    }
    
    /// <summary>
    /// Runs the base load first, so LogonDetail is available before its values are copied into the
    /// child control.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
        B2BChangePassword1.UserName = base.LogonDetail.UserName;
        B2BChangePassword1.DBName = base.LogonDetail.DatabaseName;
        // The segment value is converted to a 16-bit branch code. A value that cannot be converted
        // throws here, before the event handler is attached.
        B2BChangePassword1.BrachCode = Convert.ToInt16(base.LogonDetail.PackageSegmentValue);
        B2BChangePassword1.UserId = base.LogonDetail.UserId;
        // This page always reports the password authentication type, even though the control also
        // carries a CurrentUserType attribute set in markup.
        B2BChangePassword1.CurrentUserAuthenticationType = NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.AuthenticationType.Password;
        // Subscribed on every load. Each request builds a new page and a new child control, so one
        // handler is attached per request.
        B2BChangePassword1.OnPasswordChanged += new NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.B2BPasswordChangedHandler(B2BChangePassword1_OnPasswordChanged);
    }
    
    /// <summary>
    /// Adds language-resource bindings after the base ones. These bindings cover the container
    /// caption and the group's caption and description set in markup.
    /// </summary>
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        langBagExtender.AddControlPropRes(this, new LanguageResource(1342), "ContainerCaption");
        langBagExtender.AddControlPropRes(dgB2BChangePassword, new LanguageResource(1342), "GroupCaption");
        langBagExtender.AddControlPropRes(dgB2BChangePassword, new LanguageResource(44, 1536), "Description");
    }
    
    /// <summary>
    /// Called by the child control after a password-change attempt. The result object decides
    /// whether the user leaves the page or sees a message.
    /// </summary>
    private void B2BChangePassword1_OnPasswordChanged(ChangePasswordInfoDAL result, NUserControls_NPTemelSet_B2B_Login_B2BChangePassword.AuthenticationType userType) {
        // Any result other than OK, including unexpected values, takes the alert branch and
        // leaves the user on this page.
        if (result.Result == PasswordChangeResult.OK) {
            // Response.Redirect with its default arguments ends the current response, so no
            // further page processing follows a successful change.
            base.Response.Redirect(FormsAuthentication.DefaultUrl);
        }
        else {
            // The message goes through JavaScriptStringEncode so quotes and backslashes cannot end
            // the single-quoted literal. Registration goes through ScriptManager so the alert also
            // runs after an UpdatePanel partial postback. Reusing the key "B2BChangePassword"
            // means a second registration in the same request is ignored.
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "B2BChangePassword", "alert('" + HttpUtility.JavaScriptStringEncode(result.ChangePasswordMessage) + "');", true);
        }
    }
    
    public NPTemelSet_B2B_B2BChangePassword() {
    }
}

namespace ASP {
    
    
    /// <summary>
    /// nptemelset_b2b_b2bchangepassword_aspx class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_b2bchangepassword_aspx : global::NPTemelSet_B2B_B2BChangePassword, System.Web.IHttpHandler {
        
        /// <summary>
        /// False until the first instance has built the shared dependency list. Checked and set
        /// only in the constructor.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances and attached to each page in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Lazily created in the constructor and then reused by every instance.
        /// </summary>
        private static global::System.Web.UI.OutputCacheParameters @__outputCacheSettings = null;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_b2bchangepassword_aspx() {
            string[] dependencies;
            global::System.Web.UI.OutputCacheParameters __cacheSettings;
            // Set before anything else so later framework calls can resolve paths relative to this
            // page.
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/B2BChangePassword.aspx";
            if ((ASP.nptemelset_b2b_b2bchangepassword_aspx.@__initialized == false)) {
                // Lists the page, its three master pages, the user controls and their code files.
                // A change to any of them invalidates the compiled page.
                dependencies = new string[20];
                dependencies[0] = "~/NPTemelSet/B2B/B2BChangePassword.aspx";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NUserControls/NPTemelSet/B2B/Login/B2BChangePassword.ascx.cs";
                dependencies[4] = "~/NUserControls/footer.ascx.cs";
                dependencies[5] = "~/NMasterPages/Basic.master.cs";
                dependencies[6] = "~/NMasterPages/Main.master.cs";
                dependencies[7] = "~/NMasterPages/Header.master.cs";
                dependencies[8] = "~/NUserControls/NPTemelSet/B2B/Login/B2BChangePassword.ascx";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[10] = "~/NUserControls/footer.ascx";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[13] = "~/NPTemelSet/B2B/B2BChangePassword.aspx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[18] = "~/NMasterPages/Main.master";
                dependencies[19] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                ASP.nptemelset_b2b_b2bchangepassword_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.nptemelset_b2b_b2bchangepassword_aspx.@__initialized = true;
            }
            // Assigned on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
            if ((ASP.nptemelset_b2b_b2bchangepassword_aspx.__outputCacheSettings == null)) {
                __cacheSettings = new global::System.Web.UI.OutputCacheParameters();
                // Location None turns output caching off, so each request renders the page again.
                __cacheSettings.Location = global::System.Web.UI.OutputCacheLocation.None;
                __cacheSettings.VaryByParam = null;
                ASP.nptemelset_b2b_b2bchangepassword_aspx.__outputCacheSettings = __cacheSettings;
            }
        }
        
        /// <summary>
        /// Creates the language-bag extender and stores it in the field that
        /// DoAddManualLanguageResource later uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagExtender() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "langBagExtender";
            return @__ctrl;
        }
        
        /// <summary>
        /// Applied to the group's description cell, giving it a fixed 230-pixel width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(230, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Applied to the group's image cell, giving it a fixed 50-pixel width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the password-change control and assigns the field before DoFormLoad reads it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_login_b2bchangepassword_ascx @__BuildControlB2BChangePassword1() {
            global::ASP.nusercontrols_nptemelset_b2b_login_b2bchangepassword_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_login_b2bchangepassword_ascx();
            this.B2BChangePassword1 = @__ctrl;
            // Ties the user control to this page so its own markup is loaded.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "B2BChangePassword1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CurrentUserType", "LogonUser");
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of the group's inner panel. It puts the password-change control inside a
        /// 200-pixel-wide div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div style=\"width: 200px;\">\r\n                                        "));
            global::ASP.nusercontrols_nptemelset_b2b_login_b2bchangepassword_ascx @__ctrl1 = this.@__BuildControlB2BChangePassword1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
        }
        
        /// <summary>
        /// The inner panel receives a template, so its contents are built when the panel
        /// instantiates it, not here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
        }
        
        /// <summary>
        /// Builds the captioned group that frames the form. The caption and description set here
        /// are the markup values, and the page's language resources also bind to those properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControldgB2BChangePassword() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgB2BChangePassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit properties below, so those values override
            // any skin settings.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgB2BChangePassword";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Şifre Değiştirme";
            @__ctrl.ImageURL = "~/NImages/change_password.png";
            @__ctrl.Description = "Güvenlik için mevcut şifrenizini değiştirebileceğiz ve yeni gizli soru ve cevabınızı" +
                " oluşturabileceğiniz bölümdür.";
            this.@__BuildControl__control3(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control4(@__ctrl.ImageCellStyle);
            // Fills the inner panel with the template that holds the password-change control.
            this.@__BuildControl__control5(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the update panel: a full-width, one-cell table containing the group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                <" +
                    "tr>\r\n                    <td style=\"text-align: left;\">\r\n                        "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.@__BuildControldgB2BChangePassword();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }
        
        /// <summary>
        /// Builds the update panel around the form, so postbacks from the password-change control
        /// can be partial updates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUPChangeB2BPassword() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UPChangeB2BPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UPChangeB2BPassword";
            // Always mode refreshes this panel on every asynchronous postback, not only on its own
            // triggers.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content placed into the master page's "mc" placeholder. The extender comes first, then
        /// the update panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControllangBagExtender();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlUPChangeB2BPassword();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the master page and page options, then registers the "mc" content. The master page
        /// combines that content with its own layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nptemelset_b2b_b2bchangepassword_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            // Event validation is turned off for postbacks to this page.
            @__ctrl.EnableEventValidation = false;
            // Culture is set during tree building, before any controls are created from templates.
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent7)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Framework entry point that prepares the page before the lifecycle runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree must exist before dependencies and caching are attached and before any
            // control is accessed.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.nptemelset_b2b_b2bchangepassword_aspx.@__fileDependencies);
            this.InitOutputCache(ASP.nptemelset_b2b_b2bchangepassword_aspx.__outputCacheSettings);
            // Marks the request collections so that their values are checked when they are first
            // read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Constant for this page type, used by the framework to identify it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1549615765;
        }
        
        /// <summary>
        /// Delegates request handling unchanged to the base page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
