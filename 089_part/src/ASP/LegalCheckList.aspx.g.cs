namespace ASP {
    
    
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CPN/CompanyCheck/Reports/LegalCheckList.aspx, built from its markup: the language
    /// bag and the legal list filter control (LegalCPNList.ascx) in the filtering master page's first
    /// custom tab; the other four custom tabs are empty.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_companycheck_reports_legalchecklist_aspx : global::NPTemelSet_CPN_CompanyCheck_Reports_LegalCheckList, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_companycheck_reports_legalchecklist_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CompanyCheck/Reports/LegalCheckList.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_legalcpnlist_ascx @__ucFilter = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_legalcpnlist_ascx();
            this.ucFilter = @__ucFilter;
            @__ucFilter.InitializeAsUserControl(this.Page);
            @__ucFilter.ID = "ucFilter";
            @__parser.AddParsedSubObject(this.ucFilter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlEmptyContent(global::System.Web.UI.Control @__ctrl) {
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_cpn_companycheck_reports_legalchecklist_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "Legal Check List";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlEmptyContent)));
            this.AddContentTemplate("cphCustom3", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlEmptyContent)));
            this.AddContentTemplate("cphCustom4", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlEmptyContent)));
            this.AddContentTemplate("cphCustom5", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlEmptyContent)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
