namespace ASP {
    
    
    /// <summary>
    /// Compiled page for ~/RCLookUp.aspx, built from its markup. Lookup editors open it from the site root
    /// (RCCallLookUp gets the resolved "~/" and "RCLookUp.aspx").
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class rclookup_aspx : global::RCLookUp, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public rclookup_aspx() {
            this.AppRelativeVirtualPath = "~/RCLookUp.aspx";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.form1 = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1.ID = "form1";
            this.form1.Attributes["class"] = "noBodyClass";
            ((System.Web.UI.IParserAccessor)(this.form1)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"LookUp\">\r\n        </div>\r\n        "));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div style=\"overflow: hidden\">\r\n        "));
            @__parser.AddParsedSubObject(this.form1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(rclookup_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("hch", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("hcc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
