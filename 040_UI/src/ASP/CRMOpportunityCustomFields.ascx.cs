namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_crm_crmopportunitycustomfields_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmopportunitycustomfields_ascx : global::Dorlevel.WEB.UI.CRMOpportunityCustomFields {
        
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmopportunitycustomfields_ascx() {
            // Base path used to resolve "~" and relative URLs inside this control.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMOpportunityCustomFields.ascx";
            // The flag is static, so only the first instance in the application domain sets it;
            // later constructors skip this block.
            if ((global::ASP.nusercontrols_nptemelset_crm_crmopportunitycustomfields_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmopportunitycustomfields_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The markup declares no controls: RCCFUserControl adds the custom field labels and editors
        /// itself (AddCustomControls).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
        }
    }
}
