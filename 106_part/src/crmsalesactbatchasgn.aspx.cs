/*
 * On postback, just before rendering, copies the values of the checked customer list items into
 * CrmSalesActBatchBLL.ItemCustomerID; the other lifecycle overrides only call the base class.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;

public partial class NPTemelSet_CRM_CrmSalesActBatch : Dorlevel.WEB.UI.RCPageBase
{
    protected override void OnInitComplete(EventArgs e)
    {
        base.OnInitComplete(e);
    }
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }
    protected override void OnPreRender(EventArgs e)
    {
        if (IsPostBack == true)
        {
            // A missing list is replaced by an empty one, so the loop adds nothing and the ID list
            // is left cleared.
            if (clbCustomerIDs == null)
                clbCustomerIDs = new RCCheckBoxListExt();
            if (CrmSalesActBatchBLL == null)
            {
                base.OnPreRender(e);
                return;
            }
            // Clearing first drops unchecked customers and keeps repeated postbacks from adding a
            // value twice.
            CrmSalesActBatchBLL.ItemCustomerID.Clear();
            foreach (ListItem item in clbCustomerIDs.Items)
            {
                if (item.Selected)
                {
                    CrmSalesActBatchBLL.ItemCustomerID.Add(item.Value);
                }
            }

        }
        base.OnPreRender(e);
    }
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
    }
}
