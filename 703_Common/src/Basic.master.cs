/*
 * Master page that, on each load, passes the content page's title to the header control and the
 * page's start time to the footer control.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.MasterPage;

public partial class NMasterPages_Basic : RCWebMasterPage  
{
    protected void Page_Load(object sender, EventArgs e)
    {

        // Ortak çağrılar için sakla
        ImageHeader.HeaderTitle = WebPage.PageTitle;
        footer.Footer_dtStart = WebPage.StartTime;
       
    }
}
