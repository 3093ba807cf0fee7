/*
 * Master page that exposes its image header control and mini notifier control as read-only
 * properties, so other code can reach them.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class NMasterPages_Header : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    public NUserControls_ImageHeader ihHeader
    {
        get
        {
            return ImageHeader1;
        }
    }

    public NPNTF.MiniNotifier mnNotifierHeader
    {
        get { return Notifier; }
    }

}
