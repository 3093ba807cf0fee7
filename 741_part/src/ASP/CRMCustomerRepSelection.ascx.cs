namespace ASP {

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CRMCustomerRepSelection.ascx. The code-behind builds the
    /// control tree itself (FrameworkInitialize), so this class only sets the control's virtual path.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcustomerrepselection_ascx : global::NUserControls_NPTemelSet_CRM_CRMCustomerRepSelection {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcustomerrepselection_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMCustomerRepSelection.ascx";
        }
    }
}
