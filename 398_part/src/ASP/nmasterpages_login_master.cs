namespace ASP {
    
    
    // ------------------ MASTER PAGE -----------------
    // Type ASP.nmasterpages_login_master
    /// <summary>
    /// The compiled class of ~/NMasterPages/Login.master. The code-behind (Login.Layout.master.cs) declares
    /// the content placeholders and builds the whole control tree in its own FrameworkInitialize, so
    /// this class only gives the master page its path.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nmasterpages_login_master : global::NMasterPages_Login {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nmasterpages_login_master() {
            // Relative and "~" URLs in this master are resolved from this path.
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/NMasterPages/Login.master";
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
