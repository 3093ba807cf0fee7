/*
 * Holds a private static method that returns a new order list page instance. The private
 * constructor stops anyone from instantiating the holder class itself.
 */
#pragma warning disable 1591

namespace __ASP {
    internal class FastObjectFactory_app_web_ihlasb2borderlist_aspx_f72306b8 {
        
        private FastObjectFactory_app_web_ihlasb2borderlist_aspx_f72306b8() {
        }
        
        private static object Create_ASP_customization_melsarel_b2b_ihlasb2borderlist_aspx() {
            return new ASP.customization_melsarel_b2b_ihlasb2borderlist_aspx();
        }
    }
}

#pragma warning restore 1591
