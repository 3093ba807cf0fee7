/*
 * Builds the control tree for the CheckListReceivedFrom.aspx page on top of its code-behind class
 * and places that content into the Filtering master page. The constructor records the page's
 * virtual path. The first time any instance is built, it also wraps a 32-entry list of the page's
 * source files into a shared static object. FrameworkInitialize then builds the tree, attaches
 * that shared dependency object and turns on request input validation. Only the first of the five
 * content templates holds controls: a label, a text editor and a lookup for a code, followed by
 * the report filter user control. A small factory class returns new instances of the page.
 */
namespace ASP {
    /// <summary>
    /// nptemelset_cpn_customercheck_reports_checklistreceivedfrom_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_customercheck_reports_checklistreceivedfrom_aspx : global::NPTemelSet_CPN_CustomerCheck_Reports_CheckListReceivedFrom, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by all instances. It is set once the dependency list has been
        /// wrapped, so later constructor calls skip rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency object, which the first constructor run produces through
        /// GetWrappedFileDependencies. Every instance reuses it in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_customercheck_reports_checklistreceivedfrom_aspx() {
            string[] dependencies;
            // Ties this instance to its .aspx location; the same path also appears as entry 14 in
            // the dependency list below.
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerCheck/Reports/CheckListReceivedFrom.aspx";
            // Guard so the array is built and wrapped only on the first construction rather than
            // once per request.
            if ((global::ASP.nptemelset_cpn_customercheck_reports_checklistreceivedfrom_aspx.@__initialized == false)) {
                // The size must equal the highest index used below plus one (indices 0 to 31 give
                // 32), so adding a dependency means raising this count.
                dependencies = new string[32];
                dependencies[0] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Reports/Common/CPNFilter.ascx";
                dependencies[1] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Reports/Common/CPNFilter.ascx.cs";
                dependencies[2] = "~/NMasterPages/Basic.master";
                dependencies[3] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[4] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx";
                dependencies[5] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[6] = "~/NUserControls/ShowMessage.ascx";
                dependencies[7] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[8] = "~/NMasterPages/Filtering.master.cs";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[10] = "~/NUserControls/footer.ascx.cs";
                dependencies[11] = "~/NMasterPages/Basic.master.cs";
                dependencies[12] = "~/NMasterPages/Main.master.cs";
                dependencies[13] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx.cs";
                dependencies[14] = "~/NPTemelSet/CPN/CustomerCheck/Reports/CheckListReceivedFrom.aspx";
                dependencies[15] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx.cs";
                dependencies[16] = "~/NMasterPages/Filtering.master";
                dependencies[17] = "~/NMasterPages/Header.master";
                dependencies[18] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx";
                dependencies[19] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[20] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[21] = "~/NPTemelSet/CPN/CustomerCheck/Reports/CheckListReceivedFrom.aspx.cs";
                dependencies[22] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[23] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[24] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[25] = "~/NUserControls/footer.ascx";
                dependencies[26] = "~/NUserControls/ImageHeader.ascx";
                dependencies[27] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[28] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[29] = "~/NMasterPages/Main.master";
                dependencies[30] = "~/NMasterPages/Header.master.cs";
                dependencies[31] = "~/NUserControls/ShowMessage.ascx.cs";
                // The list covers the page's own .aspx and .aspx.cs files, its master pages and
                // each user control together with its code file, so changes to any of them are
                // tracked against this page.
                global::ASP.nptemelset_cpn_customercheck_reports_checklistreceivedfrom_aspx.@__fileDependencies = ((object)(this.GetWrappedFileDependencies(dependencies)));
                global::ASP.nptemelset_cpn_customercheck_reports_checklistreceivedfrom_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set here in the constructor, before any
            // request processing starts for this instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the LangBag control and stores it in the field declared in the code-behind
        /// class, so code there can reach it once the content template has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the code field. Its 150-pixel width matches the 150px first table
        /// cell in Content1, and its UIPOPKey is the same as the text editor's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbCPNGeneralCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCPNGeneralCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbCPNGeneralCode";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.Text = "[Veren/Verilen]";
            @__ctrl.UIPOPKey = "CPNGeneralCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text editor that sits in the second table cell, storing it in the
        /// rcteCPNGeneralCode field like the other builders do.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteCPNGeneralCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCPNGeneralCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcteCPNGeneralCode";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            // This string must stay equal to the ID set in the lookup builder below, since the
            // editor refers to that control only by this string.
            @__ctrl.DescriptionObjID = "rcluCPNGeneralCode";
            @__ctrl.UIPOPKey = "CPNGeneralCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcluCPNGeneralCode() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluCPNGeneralCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcluCPNGeneralCode";
            // Width is 100 percent so the lookup fills the third table cell, which is itself
            // styled to 100% width.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the filter user control with new rather than through LoadControl, so it has to
        /// be attached to the page explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx @__BuildControlucFilter() {
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx();
            this.ucFilter = @__ctrl;
            // Attaches the control to the page before its ID is assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucFilter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cphCustom1 placeholder. Literal markup opens a one-row, three-cell table, and
        /// the cells receive the label, editor and lookup in that order. The filter user control
        /// follows after the table closes. Controls are added in document order, so reordering
        /// these calls changes the rendered layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" id=\"tbl\">\r\n        <tr>\r\n            <td" +
                    " align=\"left\" style=\"width: 150px\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl2 = this.@__BuildControlrclbCPNGeneralCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl3 = this.@__BuildControlrcteCPNGeneralCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"width: 100%\">\r\n                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl4 = this.@__BuildControlrcluCPNGeneralCode();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx @__ctrl5 = this.@__BuildControlucFilter();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Content2 through Content5 each add only a line break, so those placeholders show no
        /// controls; this fits the code-behind reporting a single visible custom tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the page properties, then registers one template per placeholder. Each
        /// AddContentTemplate name must match a ContentPlaceHolder ID in the master page set here,
        /// and the template delegates run only when the master is applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_cpn_customercheck_reports_checklistreceivedfrom_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.EnableEventValidation = false;
            // Called inside the tree build, ahead of the template registration and literal steps
            // that follow.
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cphCustom2", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cphCustom3", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            this.AddContentTemplate("cphCustom4", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cphCustom5", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent5));
            // These top-level literals carry only the line breaks between the Content blocks of
            // the markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Order matters: base setup runs first, then the control tree, then the shared dependency
        /// object built by the constructor's first run, then request validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_cpn_customercheck_reports_checklistreceivedfrom_aspx.@__fileDependencies);
            // Flags the request's form, query string and cookies so they are checked when next
            // read, which covers any later access during the page lifecycle.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value; the Page base class uses this type hash when checking view state
        /// posted back to the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1940395843;
        }
        
        /// <summary>
        /// Passes the request straight to the Page pipeline, which drives the tree build above and
        /// the code-behind's OnInit and load handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_checklistreceivedfrom_aspx_5b0d09d4 class.
    /// </summary>
    /// <remarks>
    /// THIS IS A HELPER CLASS - DO NOT USE IN YOUR APPLICATION.
    /// </remarks>
    internal class FastObjectFactory_app_web_checklistreceivedfrom_aspx_5b0d09d4 {
        
        /// <summary>
        /// The private constructor keeps the factory from being instantiated; only its static
        /// method is used.
        /// </summary>
        private FastObjectFactory_app_web_checklistreceivedfrom_aspx_5b0d09d4() {
        }
        
        /// <summary>
        /// THIS IS A HELPER METHOD - DO NOT USE IN YOUR APPLICATION.
        /// </summary>
        /// <remarks>
        /// THIS IS A HELPER METHOD - DO NOT USE IN YOUR APPLICATION.
        /// </remarks>
        private static object Create_ASP_nptemelset_cpn_customercheck_reports_checklistreceivedfrom_aspx() {
            // Each call returns a new page object and runs the constructor, whose static guard
            // skips the dependency setup after the first time.
            return new ASP.nptemelset_cpn_customercheck_reports_checklistreceivedfrom_aspx();
        }
    }
}
