using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security.Cryptography;
using System.Web.Configuration;

using RCBase;
using RCCommonEntities.General;
using RCCommonEntities.General.CMS;
using RCSystem.Generic.Encryption;
using RCWeb.RCProp;
using RCWeb.RCPage;
using Dorlevel.WEB.UI;
using Dorlevel.CMSCtrl;

public partial class QuatazaB2BLoginControl : QuatazaControl
{
}
