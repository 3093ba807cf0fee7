namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/Customization/Quataza/B2B/QuatazaInvoiceSummary.aspx. The code-behind's other half
    /// (weberinvoicesummary.aspx.designer.cs) builds the whole control tree in its own FrameworkInitialize, so this
    /// class only gives the page its path.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_quatazainvoicesummary_aspx : global::QuatazaInvoiceSummary {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_quatazainvoicesummary_aspx() {
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/Customization/Quataza/B2B/QuatazaInvoiceSummary.aspx";
        }
    }
}
