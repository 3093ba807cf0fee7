using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;

using Dorlevel.CMSCtrl;
using Dorlevel.CommonOfBase;
using RCBase;
using RCWeb.RCPage;
using RCWeb.RCProp;
using Dorlevel.WEB.UI;
using RCCommonEntities;

using System.Security.Cryptography;

/// <summary>
/// B2B Login user control
/// </summary>
public partial class QuatazaB2BLoginControl : QuatazaControl 
{
}
