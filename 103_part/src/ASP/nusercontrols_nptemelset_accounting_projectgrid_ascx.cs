namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Accounting/ProjectGrid.ascx. The control has no markup controls of
    /// its own: its base builds the project code grid into its Controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_accounting_projectgrid_ascx : global::NUserControls_NPTemelSet_Accounting_ProjectGrid {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_accounting_projectgrid_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Accounting/ProjectGrid.ascx";
        }
    }
}
