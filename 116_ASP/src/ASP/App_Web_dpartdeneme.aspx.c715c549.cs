/*
 * Builds the control tree and request setup for the DpartDeneme page. The constructor records the
 * page's virtual path and, on the first construction only, wraps the page's list of file
 * dependencies into a static field. FrameworkInitialize then builds the tree, attaches those
 * dependencies and turns on request validation. The tree sets the master page and registers a
 * content template for "mc"; that template adds a language bag extender, an actions band and a
 * part manager whose DPartList receives three part controls. Each builder also stores its control
 * in the matching protected field of the base page, and a small factory creates page instances.
 */
namespace ASP {
    /// <summary>
    /// __test___dpartdeneme_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class __test___dpartdeneme_aspx : global::__test__DpartDeneme, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the dependency list has been built, so later constructions skip building it;
        /// being static, it is shared by every instance of this page type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the eighteen dependency paths, filled by the first constructor and
        /// attached to the page on every FrameworkInitialize call.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public __test___dpartdeneme_aspx() {
            string[] dependencies;
            // Set on every instance, even when the static dependency list already exists.
            this.AppRelativeVirtualPath = "~/__test__/DpartDeneme.aspx";
            if ((global::ASP.__test___dpartdeneme_aspx.@__initialized == false)) {
                // The array size must match the eighteen entries below; adding a path without
                // raising the size makes the last assignment throw IndexOutOfRangeException.
                dependencies = new string[18];
                dependencies[0] = "~/__test__/DpartDeneme.aspx";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NUserControls/footer.ascx.cs";
                dependencies[4] = "~/NMasterPages/Basic.master.cs";
                dependencies[5] = "~/NMasterPages/Main.master.cs";
                dependencies[6] = "~/NMasterPages/Header.master.cs";
                dependencies[7] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[8] = "~/NUserControls/footer.ascx";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[10] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[11] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[12] = "~/__test__/DpartDeneme.aspx.cs";
                dependencies[13] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx";
                dependencies[15] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[17] = "~/NMasterPages/Main.master";
                global::ASP.__test___dpartdeneme_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.__test___dpartdeneme_aspx.@__initialized = true;
            }
            // Applied on every construction, outside the one-time block, so each instance gets
            // this timeout; ScriptTimeout is counted in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagExtender() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "langBagExtender";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.ActionsBand @__BuildControlPageActions() {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PageActions";
            @__ctrl.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(this.PageActions_GetActions);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlUCAday() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.UCAday = @__ctrl;
            @__ctrl.ID = "UCAday";
            @__ctrl.Caption = "Aday";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMCandidateOrientation.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlUCFirsat() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.UCFirsat = @__ctrl;
            @__ctrl.ID = "UCFirsat";
            @__ctrl.Caption = "Fırsat";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMOpportunityOrientation.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlUCChangeCustCode() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.UCChangeCustCode = @__ctrl;
            @__ctrl.ID = "UCChangeCustCode";
            @__ctrl.Caption = "Cari Kodu Değişikliği";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMChangeCustomerCode.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.MultiView @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl1;
            __ctrl1 = this.@__BuildControlUCAday();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl2;
            __ctrl2 = this.@__BuildControlUCFirsat();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl3;
            __ctrl3 = this.@__BuildControlUCChangeCustCode();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlRCDPartManager() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.RCDPartManager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDPartManager";
            // The parts go into the DPartList exposed by the manager after its ID is set, so they
            // become children of that multiview rather than of the content template.
            this.@__BuildControl__control2(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("  \r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl1;
            __ctrl1 = this.@__BuildControllangBagExtender();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.ActionsBand __ctrl2;
            __ctrl2 = this.@__BuildControlPageActions();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.Part.RCDPartManager __ctrl3;
            __ctrl3 = this.@__BuildControlRCDPartManager();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    \r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.__test___dpartdeneme_aspx @__ctrl) {
            // MasterPageFile has to be set here, during FrameworkInitialize, because ASP.NET
            // accepts it only up to PreInit.
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            // Called before the content template is registered, so culture is set before any
            // controls are created.
            this.InitializeCulture();
            // The key "mc" must match a ContentPlaceHolder ID in the master chain; the delegate is
            // only stored here and is called later.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace is added directly to the page, because a page with a master page may
            // hold content templates and whitespace alone.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built, then the shared dependency
            // list from the constructor is attached. Input validation is switched on last, so
            // posted values are checked when they are read.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.__test___dpartdeneme_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Constant returned for every instance of this page type.
            return -695252285;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}


namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_dpartdeneme_aspx_c715c549 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_dpartdeneme_aspx_c715c549 {
        
        /// <summary>
        /// Private, so nothing outside the class can instantiate the factory; only the static
        /// method below produces pages.
        /// </summary>
        private FastObjectFactory_app_web_dpartdeneme_aspx_c715c549() {
        }
        
        /// <summary>
        /// Returns a new page on each call; each call runs the constructor, which fills the shared
        /// dependency list only while the static flag is still false.
        /// </summary>
        private static object Create_ASP___test___dpartdeneme_aspx() {
            return new ASP.__test___dpartdeneme_aspx();
        }
    }
}
