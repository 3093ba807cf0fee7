/*
 * Holds a private static method that constructs the BudgetComponentTree control directly, and a
 * private constructor that stops the holder from being instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.UI;
    using System.Runtime.CompilerServices;


    [CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_budgetcomponenttree_ascx_11d21b9 {

        private FastObjectFactory_app_web_budgetcomponenttree_ascx_11d21b9() {
        }

        private static object Create_ASP_nusercontrols_nptemelset_budget_budgetcomponenttree_ascx() {
            return new ASP.nusercontrols_nptemelset_budget_budgetcomponenttree_ascx();
        }
    }
}
