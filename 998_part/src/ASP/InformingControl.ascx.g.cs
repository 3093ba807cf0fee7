namespace ASP {

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/B2B/Common/InformingControl.ascx, which
    /// InformingControlContainer loads once a message: the code-behind builds the control tree itself
    /// (FrameworkInitialize in its designer half), so this class only gives it its virtual path.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_common_informingcontrol_ascx : global::NUserControls_NPTemelSet_B2B_Common_InformingControl {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_common_informingcontrol_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Common/InformingControl.ascx";
        }
    }
}
