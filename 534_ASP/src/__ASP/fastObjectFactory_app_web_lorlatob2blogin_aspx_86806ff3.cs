/*
 * Creates login page instances through a static method that calls the page constructor directly
 * and returns the result as object. The private empty constructor stops anyone from creating the
 * factory itself.
 */
#pragma warning disable 1591

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Routing;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.WebControls;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.WEB.Configuration;
    using Dorlevel.Localization;
    using System.Net.Mail;
    using Lorlato.Web.UI.B2B;
    using Lorlato.Core.B2B.Web;
    
    
    internal class @FastObjectFactory_app_web_lorlatob2blogin_aspx_86806ff3 {
        private FastObjectFactory_app_web_lorlatob2blogin_aspx_86806ff3() {
        }

        /// <summary>
        /// Each call returns a new page, whose constructor checks the static initialization flag
        /// and sets the virtual path.
        /// </summary>
        static object @Create_ASP_customization_lorlato_b2b_lorlatob2blogin_aspx() {
            return new ASP.customization_lorlato_b2b_lorlatob2blogin_aspx();
        }
    }
}

#pragma warning restore 1591
