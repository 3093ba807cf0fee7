/*
 * Holds one private static method that creates the query-form user control through its
 * parameterless constructor and returns it as object. The private constructor keeps the holder
 * class itself from being instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    internal class FastObjectFactory_app_web_commoninitqueryofaccountgraphic_ascx_b7caa78 {
        
        private FastObjectFactory_app_web_commoninitqueryofaccountgraphic_ascx_b7caa78() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx() {
            return new ASP.nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx();
        }
    }
}
