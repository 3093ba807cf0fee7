/*
 * Holds a factory that creates the contract control through its parameterless constructor, which
 * runs the one-time string resource load for the control type.
 */
namespace __ASP {
    using System.Web.UI;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Caching;
    using System.Web.Routing;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Dorlevel.WEB.UI;
    
    
    internal class FastObjectFactory_app_web_weberb2bcontract_ascx_502c1863 {
        
        /// <summary>
        /// Private constructor: the class is used only through its static member.
        /// </summary>
        private FastObjectFactory_app_web_weberb2bcontract_ascx_502c1863() {
        }

        private static object Create_ASP_customization_quataza_b2b_controls_weberb2bcontract_ascx() {
            return new ASP.customization_quataza_b2b_controls_weberb2bcontract_ascx();
        }
    }
}
