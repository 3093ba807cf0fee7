namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPCommon/PageDesigner/Welcome.ascx. The code-behind (Welcome.ascx.cs)
    /// builds its whole control tree in its own FrameworkInitialize, so this class only gives the control its path.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_pagedesigner_welcome_ascx : global::NPCommon_PageDesigner_Welcome {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_pagedesigner_welcome_ascx() {
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/NUserControls/NPCommon/PageDesigner/Welcome.ascx";
        }
    }
}
