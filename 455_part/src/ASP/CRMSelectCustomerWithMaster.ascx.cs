namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/SelectCustomer/CRMSelectCustomerWithMaster.ascx. The
    /// code-behind builds the control tree itself (FrameworkInitialize), so this class only ties it to its path.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx : global::NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomerWithMaster {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/SelectCustomer/CRMSelectCustomerWithMaster.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_selectcustomer_crmselectcustomerwithmaster_ascx.@__initialized = true;
            }
        }
    }
}
