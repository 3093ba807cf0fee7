/*
 * Holds a factory that creates new instances of the page handler class. The private constructor
 * prevents instances of the factory itself, so it is used only through its static method.
 */
#pragma warning disable 1591

namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_pnoteslistinportfolio_aspx_eda1f9b9
    ///</summary>
    internal class FastObjectFactory_app_web_pnoteslistinportfolio_aspx_eda1f9b9 {
        
        private FastObjectFactory_app_web_pnoteslistinportfolio_aspx_eda1f9b9() {
        }
        
        /// <summary>
        ///Create_ASP_nptemelset_cpn_customerpnote_reports_pnoteslistinportfolio_aspx
        ///</summary>
        private static object Create_ASP_nptemelset_cpn_customerpnote_reports_pnoteslistinportfolio_aspx() {
            return new ASP.nptemelset_cpn_customerpnote_reports_pnoteslistinportfolio_aspx();
        }
    }
}
