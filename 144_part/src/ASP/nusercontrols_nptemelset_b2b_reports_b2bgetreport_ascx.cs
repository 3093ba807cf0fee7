namespace ASP {
    
    // Compiled class of ~/NUserControls/NPTemelSet/B2B/Reports/B2BGetReport.ascx: the code-behind builds its own
    // controls in FrameworkInitialize, so this class only sets the control's virtual path.
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx : global::NUserControls_NPTemelSet_B2B_Reports_B2BGetReport {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/B2BGetReport.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx.@__initialized = true;
            }
        }
    }
}
