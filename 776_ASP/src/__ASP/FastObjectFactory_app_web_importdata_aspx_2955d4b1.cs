/*
 * Holds a factory whose static method returns a new ImportData page instance without reflection.
 */
namespace __ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Data.SqlClient;
    using System.Web.Caching;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    internal class FastObjectFactory_app_web_importdata_aspx_2955d4b1 {
        
        private FastObjectFactory_app_web_importdata_aspx_2955d4b1() {
        }
        
        /// <summary>
        /// Creates a new instance for each call, with nothing cached.
        /// </summary>
        private static object Create_ASP_npcommon_importdata_aspx() {
            return new ASP.npcommon_importdata_aspx();
        }
    }
}
