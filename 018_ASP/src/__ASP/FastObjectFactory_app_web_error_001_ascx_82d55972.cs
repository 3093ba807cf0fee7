/*
 * Holds one static method that returns a new instance of the security-error display control.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_error_001_ascx_82d55972 {
        
        private FastObjectFactory_app_web_error_001_ascx_82d55972() {
        }
        
        private static object Create_ASP_RCError_Error001() {
            return new ASP.RCError_Error001();
        }
    }
}
