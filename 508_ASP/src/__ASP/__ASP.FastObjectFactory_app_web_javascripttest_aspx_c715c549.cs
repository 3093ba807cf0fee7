/*
 * Holds a static method that constructs the test page handler; the private constructor blocks
 * instances of the factory.
 */
namespace __ASP {

    
    internal class FastObjectFactory_app_web_javascripttest_aspx_c715c549 {
        
        private FastObjectFactory_app_web_javascripttest_aspx_c715c549() {
        }
        
        private static object Create_ASP___test___javascripttest_aspx() {
            return new global::ASP.__test___javascripttest_aspx();
        }
    }
}
