using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RCPureEntities;
using RCWebSys;
using Dorlevel.WEB.Core.DBAccess;
using Dorlevel.WEB.WebForms.Core.B2B.Common.Localization;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.WEB.UIWebControls;

public partial class DorlevelOrderPage : System.Web.UI.Page
{
}
