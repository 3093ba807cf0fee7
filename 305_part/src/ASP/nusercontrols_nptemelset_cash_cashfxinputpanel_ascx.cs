namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Cash/CashFXInputPanel.ascx: the code-behind's designer half
    /// already builds the whole tree (language bag, the two callback helpers, the FX type and the two rate rows in
    /// the "Kur Bilgileri" panel) in FrameworkInitialize, so this class only ties the control to its path.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_cashfxinputpanel_ascx : global::CashFXInputPanel {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_cashfxinputpanel_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/CashFXInputPanel.ascx";
        }
    }
}
