/*
 * Holds one static method that returns a new instance of the filter user control; the private
 * constructor keeps the holder class itself from being instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    internal class FastObjectFactory_app_web_custdebcredcommfilter_ascx_3b82adf1 {
        
        private FastObjectFactory_app_web_custdebcredcommfilter_ascx_3b82adf1() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_customer_reports_custdebcredcommfilter_ascx() {
            return new ASP.nusercontrols_nptemelset_customer_reports_custdebcredcommfilter_ascx();
        }
    }
}
