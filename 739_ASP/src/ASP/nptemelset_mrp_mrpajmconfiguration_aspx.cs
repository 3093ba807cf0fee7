/*
 * Builds the page for the MRP AJM configuration address on top of the Main master page and fills
 * its "mc" content area with an UpdatePanel that holds one MRP process user control with ID
 * "test". The constructor fills two static fields with the page's file dependencies once, and
 * every later instance reuses them. FrameworkInitialize then builds the control tree, registers
 * those dependencies and turns on request input validation. The nested content is built lazily:
 * the "mc" template makes the panel, and the panel's own template makes the user control.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    using Dorlevel.Packages;
    using Dorlevel.WEB.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_mrp_mrpajmconfiguration_aspx : global::MRPProcessAJMPage, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page type and makes the dependency
        /// list get built only on the first construction.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped dependency list built once in the constructor and added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_mrp_mrpajmconfiguration_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/MRP/MRPAJMConfiguration.aspx";
            // Only the first construction builds the array; later instances skip straight to the
            // timeout setting.
            if ((global::ASP.nptemelset_mrp_mrpajmconfiguration_aspx.@__initialized == false)) {
                // Size 26 matches the entries below: the master pages, this page, and the user
                // controls with their code files.
                dependencies = new string[26];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NPTemelSet/MRP/MRPAJMConfiguration.aspx";
                dependencies[2] = "~/NUserControls/NPTemelSet/MRP/MRPProcessAJMCtrl.ascx.cs";
                dependencies[3] = "~/NUserControls/NPTemelSet/MRP/MRPProcessAJMCtrl.ascx";
                dependencies[4] = "~/NMasterPages/Header.master";
                dependencies[5] = "~/NUserControls/NPCommon/TALNEVIASettings.ascx.cs";
                dependencies[6] = "~/NUserControls/NPTemelset/MRP/MaterialRequirementPlanningCtrl.ascx";
                dependencies[7] = "~/NUserControls/footer.ascx.cs";
                dependencies[8] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[9] = "~/NMasterPages/Main.master.cs";
                dependencies[10] = "~/NUserControls/NPTemelset/MRP/MaterialRequirementPlanningCtrl.ascx.cs";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[12] = "~/NUserControls/footer.ascx";
                dependencies[13] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[14] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[15] = "~/NUserControls/NPTemelset/MRP/RequirementPlanGenerationCtrl.ascx.cs";
                dependencies[16] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[17] = "~/NMasterPages/Basic.master";
                dependencies[18] = "~/NUserControls/NPTemelset/MRP/RequirementPlanGenerationCtrl.ascx";
                dependencies[19] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[20] = "~/NMasterPages/Basic.master.cs";
                dependencies[21] = "~/NUserControls/NPCommon/TALNEVIASettings.ascx";
                dependencies[22] = "~/NUserControls/ImageHeader.ascx";
                dependencies[23] = "~/NPTemelSet/MRP/MRPAJMConfiguration.aspx.cs";
                dependencies[24] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[25] = "~/NMasterPages/Header.master.cs";
                // The flag is set only after the list is stored, so the list is filled in before
                // the flag reads true.
                global::ASP.nptemelset_mrp_mrpajmconfiguration_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_mrp_mrpajmconfiguration_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is set outside the one-time block, so it applies on
            // every construction.
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_mrp_mrpprocessajmctrl_ascx @__BuildControltest() {
            nusercontrols_nptemelset_mrp_mrpprocessajmctrl_ascx @__ctrl;

            @__ctrl = new nusercontrols_nptemelset_mrp_mrpprocessajmctrl_ascx();
            this.test = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "test";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            nusercontrols_nptemelset_mrp_mrpprocessajmctrl_ascx @__ctrl1 = this.@__BuildControltest();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupdMain() {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updMain = @__ctrl;
            @__ctrl.TemplateControl = this;

            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "updMain";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupdMain();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_mrp_mrpajmconfiguration_aspx @__ctrl) {
            // The master page file must be set before content templates are added so that "mc"
            // maps to a placeholder in Main.master.
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            // With event validation off, postback event arguments are not checked against values
            // the page rendered.
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Order matters: the base setup runs first, then the tree is built, then dependencies
            // are added, then validation is enabled.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_mrp_mrpajmconfiguration_aspx.@__fileDependencies);
            // ValidateInput makes Form, QueryString and Cookies get checked for dangerous input
            // when they are read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1668085390;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
