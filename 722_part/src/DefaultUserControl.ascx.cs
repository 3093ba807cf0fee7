/*
 * A user control whose code-behind adds no behavior of its own; it only carries two module
 * attributes.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

[Dorlevel.WEB.UI.BWFCommonModule]
[Dorlevel.WEB.UI.BWFCommonProgram]
public partial class NPCommon_PageDesigner_DefaultUserControl : System.Web.UI.UserControl
{
    /// <summary>
    /// Runs on every load, postbacks included, but does nothing.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
