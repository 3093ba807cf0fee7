/*
 * Subclass of ChangePasswordPage that serves ~/NPCommon/ChangePassword.aspx. The constructor
 * records the virtual path, fills a static list of 22 dependency files once per type, and raises
 * the script timeout. FrameworkInitialize then builds the control tree: it points the page at
 * Main.master and registers a template for the "mc" content region. When that template is
 * instantiated, it creates RcLangBagExt and ChangePassPage and stores them in the inherited
 * fields. Finally FrameworkInitialize attaches the cached dependencies and turns on request input
 * validation.
 */
#pragma warning disable 1591

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    
    
    /// <summary>
    /// Private constructor plus a private static method that returns a new page instance on each
    /// call.
    /// </summary>
    internal class FastObjectFactory_app_web_changepassword_aspx_2955d4b1 {
        
        private FastObjectFactory_app_web_changepassword_aspx_2955d4b1() {
        }
        
        private static object Create_ASP_npcommon_changepassword_aspx() {
            return new ASP.npcommon_changepassword_aspx();
        }
    }
}
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using Dorlevel.WEB.UI;

    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_changepassword_aspx : global::ChangePasswordPage, System.Web.IHttpHandler {

        /// <summary>
        /// Shared by all instances; it is set once the dependency list has been wrapped, so later
        /// constructions skip rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the 22 paths from GetWrappedFileDependencies, handed to
        /// AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_changepassword_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPCommon/ChangePassword.aspx";
            // Only a construction that finds the flag false fills the list; the flag is set last,
            // after the list is stored.
            if ((ASP.npcommon_changepassword_aspx.@__initialized == false)) {
                dependencies = new string[22];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NUserControls/NPTemelset/ChangePassword.ascx";
                dependencies[4] = "~/NUserControls/NPTemelset/ChangePassword.ascx.cs";
                dependencies[5] = "~/NUserControls/NPTemelset/ChangePasswordPageCtrl.ascx";
                dependencies[6] = "~/NUserControls/footer.ascx.cs";
                dependencies[7] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[8] = "~/NMasterPages/Main.master.cs";
                dependencies[9] = "~/NMasterPages/Header.master.cs";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[11] = "~/NUserControls/footer.ascx";
                dependencies[12] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[14] = "~/NPCommon/ChangePassword.aspx";
                dependencies[15] = "~/NPCommon/ChangePassword.aspx.cs";
                dependencies[16] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[17] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[18] = "~/NMasterPages/Basic.master.cs";
                dependencies[19] = "~/NUserControls/ImageHeader.ascx";
                dependencies[20] = "~/NUserControls/NPTemelset/ChangePasswordPageCtrl.ascx.cs";
                dependencies[21] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                ASP.npcommon_changepassword_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.npcommon_changepassword_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is set on every construction, outside the one-time
            // block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // The inherited field is filled here, so it stays null until the content template
            // runs.
            this.RcLangBagExt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_changepasswordpagectrl_ascx @__BuildControlChangePassPage() {
            ASP.nusercontrols_nptemelset_changepasswordpagectrl_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_changepasswordpagectrl_ascx();
            this.ChangePassPage = @__ctrl;
            // Attaches the user control to this page before its ID is set and it is added to the
            // tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ChangePassPage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // Children are added in markup order: whitespace literal, RcLangBagExt, literal,
            // ChangePassPage, literal.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlRcLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.nusercontrols_nptemelset_changepasswordpagectrl_ascx @__ctrl2 = this.@__BuildControlChangePassPage();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.npcommon_changepassword_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The master page is chosen while the tree is built, before PreInit ends, which
            // ASP.NET requires for setting MasterPageFile.
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Fills the "mc" placeholder of Main.master. Only a builder is stored here, so its
            // controls are created when the master page instantiates it.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.npcommon_changepassword_aspx.@__fileDependencies);
            // Marks the request collections to be checked for potentially dangerous values when
            // they are next read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed value identifying this page type for view state checks; changing it can make
            // view state from pages rendered earlier fail to validate.
            return -1399223055;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
