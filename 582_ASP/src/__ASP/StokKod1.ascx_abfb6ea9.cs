/*
 * A private static method wraps construction of __test___stokkod1_ascx and returns a new instance.
 * The private constructor keeps the holder class itself from being instantiated.
 */
namespace __ASP
{
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    internal class FastObjectFactory_app_web_stokkod1_ascx_c715c549
    {
        private FastObjectFactory_app_web_stokkod1_ascx_c715c549()
        {
        }

        private static object Create_ASP___test___stokkod1_ascx()
        {
            return new ASP.__test___stokkod1_ascx();
        }
    }
}
