/*
 * Code-behind half of a user control whose count labels, amount labels and pie chart are built by
 * BuildControlTree in the other partial; these lifecycle overrides only pass through to
 * RC_UserControl.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.UltraWebChart;

using NRes = NetOpControls.GeneratedNRes.SaleServices;
using NetOpControls.GeneratedNRes.SaleServices;

using DRes = NetOpControls.GeneratedRes.Auxils;
using NetOpControls.GeneratedRes.Auxils;

using NComRes = NetOpControls.GeneratedNRes.Auxils;
using NetOpControls.GeneratedNRes.Auxils;

public partial class NUserControls_NPTemelSet_CRM_CRMSaleSumMainInfo : RC_UserControl
{
    #region  Protected Member Functions (3) 

    protected override void OnInit(EventArgs e)
    {
        // Keep this base call, since Control.OnInit raises the Init event and runs the base
        // control's setup.
        base.OnInit(e);

    
    }

    protected void Page_Load(object sender, EventArgs e)
    {
    }



    public override void Dispose()
    {
        // Keep this base call so the base control can release its resources.
        base.Dispose();
    }

    #endregion
}
