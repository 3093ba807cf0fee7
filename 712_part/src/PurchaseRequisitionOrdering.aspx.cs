/*
 * Code-behind for an ASP.NET page that adds no logic of its own at load.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using System.Web.UI.HtmlControls;

public partial class PurchaseRequisitionOrdering : System.Web.UI.Page
{
    /// <summary>
    /// Empty handler, so no setup runs on first load or postback.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
