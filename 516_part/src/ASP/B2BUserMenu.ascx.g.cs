namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/Customization/Lorlato/B2B/B2BUserMenu.ascx. The first commit holds neither the
    /// markup nor a code-behind of this control; its pages only place it (ucUserMenu) and call none of its
    /// members, so it gives the control its path and builds an empty tree.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_lorlato_b2b_b2busermenu_ascx : System.Web.UI.UserControl {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_lorlato_b2b_b2busermenu_ascx() {
            base.AppRelativeVirtualPath = "~/Customization/Lorlato/B2B/B2BUserMenu.ascx";
        }
    }
}
