/*
 * Page whose two link buttons open client windows through their openers, and whose handlers pass
 * the event argument to an opener as its DocNo window parameter.
 */
using System;
using System.Collections;
using Dorlevel.WEB.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.ClientWindow;

[BWFCommonProgram]
[BWFCommonModule]
public partial class ClientOpenerTest : RCBusinessPage
{
    #region Methods

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // ClientID gives the rendered id that the script calls open on, and return false stops the
        // link button from posting back.
        btn1.OnClientClick = "javascript:" + RQOpener.ClientID + ".open('000000000000001');return false;";
        btn2.OnClientClick = "javascript:" + SalesOrderOpener.ClientID + ".open('000000000000001');return false;";
    }

    protected void CollectRQParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        Hashtable param = new Hashtable();
        // Each call replaces the opener's WindowParameters with a fresh table holding only DocNo.
        param["DocNo"] = eventArgument;
        clientWindowOpener.WindowParameters = param;
    }
    
    protected void CollectSalesOrderParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        Hashtable param = new Hashtable();
        param["DocNo"] = eventArgument;
        clientWindowOpener.WindowParameters = param;
    }
    #endregion

    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }
}
