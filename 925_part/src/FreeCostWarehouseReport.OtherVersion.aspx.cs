/*
 * Shows tblIncludeBranches and rctrIncludeBranches when the rcchbFXCost checkbox is ticked and
 * hides them when it is cleared.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI;

using RCWebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;


public partial class NPTemelSet_Inventory_Reports_FreeCostWarehouseReport : NReportBasePage
{
    /// <summary>
    /// Sets both controls from the checkbox's current state, so they are shown or hidden together.
    /// </summary>
    protected void rcchbFXCost_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbFXCost.Checked == true)
        {
            tblIncludeBranches.Visible = true;
            rctrIncludeBranches.Visible = true;
        }
        else
        {
            tblIncludeBranches.Visible = false;
            rctrIncludeBranches.Visible = false;
        }

    }
}
