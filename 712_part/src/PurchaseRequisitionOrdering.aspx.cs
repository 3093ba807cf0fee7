using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core.UIService.Controllers.RQ;
using Dorlevel.Core.UIService.UIM.RQ;
using System.Web.UI.HtmlControls;
using Dorlevel.Core.RQ.POPS;

public partial class PurchaseRequisitionOrdering : PageBase
{
    /// <summary>
    /// AutoEventWireup binds this handler by its name, so renaming it stops the call.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
