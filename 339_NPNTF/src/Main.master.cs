/*
 * Master page code-behind with an empty load handler and no members.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class NMasterPages_Main : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
