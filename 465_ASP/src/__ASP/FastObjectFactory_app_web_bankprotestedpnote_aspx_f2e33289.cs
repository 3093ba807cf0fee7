/*
 * Holds one factory method that creates the generated page class for this page; the private
 * constructor keeps the holder itself from being created.
 */
#pragma warning disable 1591

namespace __ASP {
    internal class FastObjectFactory_app_web_bankprotestedpnote_aspx_f2e33289 {
        
        private FastObjectFactory_app_web_bankprotestedpnote_aspx_f2e33289() {
        }
        
        /// <summary>
        /// Create - Returns an instance of the ASP.nptemelset_cpn_customerpnote_bankprotestedpnote_aspx class
        /// </summary>
        private static object Create_ASP_nptemelset_cpn_customerpnote_bankprotestedpnote_aspx() {
            // Each call returns a new page object.
            return new ASP.nptemelset_cpn_customerpnote_bankprotestedpnote_aspx();
        }
    }
}

#pragma warning restore 1591
