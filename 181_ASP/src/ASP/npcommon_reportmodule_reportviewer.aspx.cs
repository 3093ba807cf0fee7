/*
 * Builds the report viewer page's control tree. The constructor sets the page's virtual path and,
 * on the first instance only, records the master pages, user controls and code files the page
 * depends on. FrameworkInitialize then builds the tree: it attaches the Main master page and fills
 * its "mc" content region with a table holding one ReportViewer control. It then adds the recorded
 * dependencies and turns on request validation. Behaviour beyond building the tree comes from
 * NPCommon_ReportModule_ReportViewer.
 */
namespace ASP {
    using Microsoft.Reporting.WebForms;
    using System.Web;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_reportmodule_reportviewer_aspx : global::NPCommon_ReportModule_ReportViewer, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so every instance shares it; the first constructor run sets it, and later
        /// instances skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances and added to each page's response in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_reportmodule_reportviewer_aspx() : 
                base() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPCommon/ReportModule/ReportViewer.aspx";
            // 18 paths: the page and its code file, three master pages and five user controls,
            // each with its code file.
            if ((global::ASP.npcommon_reportmodule_reportviewer_aspx.@__initialized == false)) {
                dependencies = new string[18];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NPCommon/ReportModule/ReportViewer.aspx";
                dependencies[3] = "~/NMasterPages/Header.master";
                dependencies[4] = "~/NUserControls/footer.ascx.cs";
                dependencies[5] = "~/NMasterPages/Basic.master.cs";
                dependencies[6] = "~/NMasterPages/Main.master.cs";
                dependencies[7] = "~/NMasterPages/Header.master.cs";
                dependencies[8] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[9] = "~/NUserControls/footer.ascx";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[11] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[13] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx";
                dependencies[15] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[17] = "~/NPCommon/ReportModule/ReportViewer.aspx.cs";
                global::ASP.npcommon_reportmodule_reportviewer_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.npcommon_reportmodule_reportviewer_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 is about 347 days, in effect no limit for
            // requests to this page.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Microsoft.Reporting.WebForms.ReportViewer @__BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();
            this.ReportViewer1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ReportViewer1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl1 = this.@__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(npcommon_reportmodule_reportviewer_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            // Postback values are not checked against the values this page rendered.
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Registers the content for the placeholder with ID "mc"; BuildControlContent1 runs
            // only when the master page instantiates that placeholder.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base runs first, then the tree is built and the master page is set, so
            // ReportViewer1 exists before Page_Load.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.npcommon_reportmodule_reportviewer_aspx.@__fileDependencies);
            // This only switches validation on; form, query string and cookie values are checked
            // when first read, and markup-like input raises an exception.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -410683937;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates to the base ProcessRequest, which runs the page lifecycle.
            base.ProcessRequest(context);
        }
    }
}
