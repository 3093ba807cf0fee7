/*
 * Master page that, on load, sends mini messages to its own MessageControllerMini. It also looks
 * up the "dgNotif" panel on its parent master to hold them and asks the base class to collapse the
 * menu.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.MyFirstFramework;
using Dorlevel.WEB.UI.Common;

public partial class NMasterPages_Filtering : Sayfa.MasterBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        MessageControl.MiniMessageControl = MessageControllerMini;
        // FindControl searches only the parent master's naming container. A missing control yields
        // null, and a control of another type makes the cast throw.
        MessageControl.ContainerPanelMiniMessageControl = (ContainerPanel) Master.FindControl("dgNotif");
   
        CollapsMenu = true ;
    }

    protected void btnContinue_Cliked(object sender, EventArgs e)
    {
    }
}
