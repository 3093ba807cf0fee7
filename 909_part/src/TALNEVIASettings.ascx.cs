using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel;
using Dorlevel.ApplicationServer;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.WebControls;
using Dorlevel.WEB.UI.Editors;

using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.Shared;



public partial class NUserControls_NPCommon_TALNEVIASettings : System.Web.UI.UserControl
{
    
}
