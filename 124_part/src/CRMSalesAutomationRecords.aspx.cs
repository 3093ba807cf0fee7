/*
 * Page code-behind whose only behavior is handling a part redirect raised by ErrorMsg, setting
 * PM.ActiveDPartID to the part ID the event carries.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI.Part;

public partial class CrmSalesAutomationRecords : RCWebForms.RCPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The event's DPartID is copied unchanged into PM.ActiveDPartID.
    /// </summary>
    protected void ErrorMsg_PartRedirect(object sender, RCDPartRedirectCommandEventArgs e)
    {
        PM.ActiveDPartID = e.DPartID;
    }
}
