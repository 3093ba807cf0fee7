/*
 * Creates new instances of the named ASP control type through a private static method, with no
 * shared state; the private constructor prevents instantiating the factory class itself.
 */
namespace __ASP {
    #line 1 "D:\Accounting1\_app\Website\nusercontrols\nptemelset\cash_receipttypecontrols\invoice.ascx"
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_invoice_ascx_81135218 {
        
        private FastObjectFactory_app_web_invoice_ascx_81135218() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_cash_receipttypecontrols_invoice_ascx() {
            return new ASP.nusercontrols_nptemelset_cash_receipttypecontrols_invoice_ascx();
        }
    }
}
