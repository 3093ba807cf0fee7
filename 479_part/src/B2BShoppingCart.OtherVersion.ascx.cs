using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using RCPOPS;
using RCWebSys;


using Dorlevel.WEB.UI.Configuration;

public partial class NUserControls_NPTemelSet_B2B_Order_B2BShoppingCart : NUserControlsNPTemelSet_B2BShoppingCart
{
}
