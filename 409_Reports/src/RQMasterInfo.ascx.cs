using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.RC.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.HR;
using Dorlevel.WEB.UI.RCXRenderer;
using Dorlevel.WEB.UI.PopAdapters;
using Dorlevel.UI.Common;
using Dorlevel.RQDAL;
using Dorlevel.RC;
using Dorlevel.RQ;
using Dorlevel.RQ.UIService;
using Dorlevel.RC.UI.Common.CommandService;
using Dorlevel.RQ.UIService.Common;
using Infragistics.WebUI.UltraWebGrid;

public partial class RQMasterInfo :UserControl
{

}
