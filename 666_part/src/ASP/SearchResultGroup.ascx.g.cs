namespace ASP {

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/MyCustomer/SearchResultGroup.ascx: the code-behind
    /// MyCustomer_SearchResultGroup builds its table tblSearchGroup and the search panel itself in
    /// FrameworkInitialize, so only the path is set here.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_searchresultgroup_ascx : global::MyCustomer_SearchResultGroup {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_mycustomer_searchresultgroup_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/SearchResultGroup.ascx";
        }
    }
}
