namespace ASP {
    
    
    /// <summary>
    /// The compiled class of CRMParameters.aspx, the page the CRM pages link to by the relative URL
    /// "CRMParameters.aspx" (CRMBusinessPage, CRMUIBusinessPage, CRMHelper), so it sits beside them in ~/NPTemelSet/CRM/.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmparameters_aspx : global::CRMParameters, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_crmparameters_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CRMParameters.aspx";
            if ((global::ASP.nptemelset_crm_crmparameters_aspx.@__initialized == false)) {
                string[] dependencies = new string[3];
                dependencies[0] = "~/NPTemelSet/CRM/CRMParameters.aspx";
                dependencies[1] = "~/NMasterPages/Main.master";
                dependencies[2] = "~/NPTemelSet/CRM/CRMParameters.aspx.cs";
                global::ASP.nptemelset_crm_crmparameters_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_crmparameters_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__langBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__langBag;
            @__langBag.TemplateControl = this;
            @__langBag.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(@__langBag);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.RCLabel @__label = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblRefresh = @__label;
            @__label.TemplateControl = this;
            @__label.ApplyStyleSheetSkin(this);
            @__label.ID = "lblRefresh";
            @__parser.AddParsedSubObject(@__label);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlc(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__update = new System.Web.UI.UpdatePanel();
            this.u = @__update;
            @__update.TemplateControl = this;
            @__update.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContentTemplate));
            @__update.ID = "u";
            @__parser.AddParsedSubObject(@__update);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_crm_crmparameters_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlc)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_crmparameters_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1583524716;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
