namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmleadwizard_aspx : global::NPTemelSet_CRM_CRMLeadWizard, System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once per type, so the dependency list below is built only by the first instance and
        /// then shared by every request.
        /// </summary>
        private static bool @__initialized;

        private static object @__fileDependencies;
        
        public nptemelset_crm_crmleadwizard_aspx() { 
            this.AppRelativeVirtualPath = @"~/NPTemelSet/CRM/CRMLeadWizard.aspx";
            if ((global::ASP.nptemelset_crm_crmleadwizard_aspx.@__initialized == false)) {

                string[] dependencies = new string[3];
                dependencies[0] = ((string)("~/NPTemelSet/CRM/CRMLeadWizard.aspx"));
                dependencies[1] = ((string)("~/NMasterPages/Core/CRM/CRMWizard.master"));
                dependencies[2] = ((string)("~/NPTemelSet/CRM/CRMLeadWizard.aspx.cs"));
                // The wrapped list is kept in a static field and handed to each instance in
                // FrameworkInitialize.
                global::ASP.nptemelset_crm_crmleadwizard_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_crmleadwizard_aspx.@__initialized = true;
            }
        }

        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
			System.Web.UI.IParserAccessor @__parserAccessor = 
				((System.Web.UI.IParserAccessor)(__ctrl));
			@__parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        private void __BuildControlTree(global::ASP.nptemelset_crm_crmleadwizard_aspx __ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/CRM/CRMWizard.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // The only content given to the master's cphCustom1 placeholder is a line break.
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(@__ctrl.__BuildControlContent1));
			System.Web.UI.IParserAccessor @__parserAccessor = 
				((System.Web.UI.IParserAccessor)(__ctrl));
			@__parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

			  override protected void FrameworkInitialize() {
				base.FrameworkInitialize();
				this.__BuildControlTree(this);
				// Ties the compiled page to the page file, the master and the code file, so a
				// change to any of them invalidates it.
				this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_crmleadwizard_aspx.@__fileDependencies);
                // Turns on request validation for form, query string and cookie values, which is
                // checked when those collections are read.
                this.Request.ValidateInput();
			  }
		  
        public override int GetTypeHashCode() {
            return -1159408664;
        }

        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
