/*
 * Master page that hands its main content placeholder to callers through GetMainContent.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class NMasterPages_Basic : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    public ContentPlaceHolder GetMainContent()
    {
        return mc;
    }
}
