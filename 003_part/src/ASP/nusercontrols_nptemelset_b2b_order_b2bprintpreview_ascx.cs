namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx. Its code-behind builds
    /// its own layout (the header, item list and summary groups) in FrameworkInitialize, so this class only
    /// gives the control its virtual path.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx : global::NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx.__initialized = true;
            }
        }
    }
}
