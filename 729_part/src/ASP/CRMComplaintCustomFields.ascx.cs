namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CRMComplaintCustomFields.ascx (the complaint custom fields
    /// that CrmComplaintOperation.ascx holds as CRMCompCF).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcomplaintcustomfields_ascx : global::CRMComplaintCustomFields {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcomplaintcustomfields_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMComplaintCustomFields.ascx";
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
