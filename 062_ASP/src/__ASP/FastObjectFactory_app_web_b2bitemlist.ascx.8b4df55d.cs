/*
 * Holds a private-constructed type whose static method returns a new instance of the item list
 * control.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_b2bitemlist_ascx_8b4df55d {
        private FastObjectFactory_app_web_b2bitemlist_ascx_8b4df55d() {
        }
        
        static private object Create_ASP_nusercontrols_nptemelset_b2b_order_b2bitemlist_ascx() {
            return new ASP.nusercontrols_nptemelset_b2b_order_b2bitemlist_ascx();
        }
    }
}
