namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CRMComplaintActivityCustomFields.ascx (the complaint activity
    /// custom fields that the complaint activity control holds as CRMCompActCF).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcomplaintactivitycustomfields_ascx : global::CRMComplaintActivityCustomFields {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcomplaintactivitycustomfields_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMComplaintActivityCustomFields.ascx";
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
