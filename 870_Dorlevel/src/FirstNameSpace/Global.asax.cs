/*
 * Application class for this site; its behaviour comes entirely from the inherited
 * RCBusinessApplication.
 */
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.Application;



namespace FirstNameSpace
{
    public class RCGlobalASAX : RCBusinessApplication
    {

    }
}
