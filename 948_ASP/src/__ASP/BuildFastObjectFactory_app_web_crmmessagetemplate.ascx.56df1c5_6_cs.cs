/*
 * Provides a static method that creates the CRMMessageTemplate user control with a direct
 * constructor call.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    internal class FastObjectFactory_app_web_crmmessagetemplate_ascx_56df1c5 {
        
        /// <summary>
        /// The private constructor stops this factory class itself from being instantiated.
        /// </summary>
        private FastObjectFactory_app_web_crmmessagetemplate_ascx_56df1c5() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_crm_crmmessagetemplate_ascx() {
            return new ASP.nusercontrols_nptemelset_crm_crmmessagetemplate_ascx();
        }
    }
}
