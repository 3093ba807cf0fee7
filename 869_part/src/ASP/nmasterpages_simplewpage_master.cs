namespace ASP {
    
    
    /// <summary>
    /// Compiled master page for ~/NMasterPages/SimpleWPage.master (the master of the simple list pages),
    /// built from its markup: in the "InputFormCPH" content of InputForm.master, the update panel with
    /// the list data source and the export data source.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nmasterpages_simplewpage_master : global::NMasterPages_SimpleWPage {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nmasterpages_simplewpage_master() {
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/NMasterPages/SimpleWPage.master";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlUpdateContent(global::System.Web.UI.Control @__ctrl) {
            this.SimpleWPDS = new global::Dorlevel.WEB.UI.RCDataSource();
            this.SimpleWPDS.ID = "SimpleWPDS";
            this.SimpleWPDSExport = new global::Dorlevel.WEB.UI.RCDataSource();
            this.SimpleWPDSExport.ID = "SimpleWPDSExport";
            // The export source differs from the list source only by PageSize 0; the list source
            // keeps its default page size.
            this.SimpleWPDSExport.PageSize = 0;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(this.SimpleWPDS);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(this.SimpleWPDSExport);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            // UpdateMode is not set, so the panel keeps the UpdatePanel default of Always and
            // re-renders on every async postback of the page.
            this.SimpleWPUpdPAN = new global::System.Web.UI.UpdatePanel();
            this.SimpleWPUpdPAN.TemplateControl = this;
            this.SimpleWPUpdPAN.ID = "SimpleWPUpdPAN";
            this.SimpleWPUpdPAN.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlUpdateContent));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        "));
            @__parser.AddParsedSubObject(this.SimpleWPUpdPAN);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nmasterpages_simplewpage_master @__ctrl) {
            // This master is itself nested in InputForm.master. "InputFormCPH" must match a
            // ContentPlaceHolder ID there, or the content cannot be placed.
            @__ctrl.MasterPageFile = "~/NMasterPages/InputForm.master";
            this.AddContentTemplate("InputFormCPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // A master page is a control, not an IHttpHandler, so it does not call
            // Request.ValidateInput; the page using it does.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast: if the configured profile is not a DefaultProfile, this throws
                // InvalidCastException instead of returning null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
    }
}
