/*
 * Holds one static method that returns a new instance of the user-control class; the private
 * constructor keeps the factory itself from being created outside the class.
 */
namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    internal class FastObjectFactory_app_web_rcanimationcontrol_ascx_73b23b23 {
        
        private FastObjectFactory_app_web_rcanimationcontrol_ascx_73b23b23() {
        }
        
        private static object Create_ASP_nusercontrols_npcommon_rcanimationcontrol_ascx() {
            return new ASP.nusercontrols_npcommon_rcanimationcontrol_ascx();
        }
    }
}
