/*
 * Presents a group of order-by rows and re-raises its add and remove button clicks as its own
 * OnAddOrderBy and OnRemove events, with itself as sender, so a host can react per group and reach
 * the group's rows through Rows.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core.UI.OrderBy;

public partial class NUserControls_OrderBy_GroupUserControl : System.Web.UI.UserControl, IOrderParts, IOrderItemPart
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl fs;
    protected global::System.Web.UI.WebControls.Label info;
    protected global::System.Web.UI.WebControls.ImageButton btnAddCond;
    protected global::System.Web.UI.WebControls.ImageButton btnRemove;
    protected global::System.Web.UI.WebControls.Table mainTbl;
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Overrides any ID given in markup or by the host, so IDs of the controls inside this
        // group are built from this fixed value.
        this.ID = "og";
    }

    private EventHandler fOnAddOrderBy;
    private EventHandler fOnRemove;

    protected void btnRemove_Click(object sender, EventArgs e)
    {
        // Handlers receive this control rather than the button as sender, and nothing happens when
        // none are subscribed.
        if (fOnRemove != null)
            fOnRemove(this, e);
    }

    protected void btnAddCond_Click(object sender, EventArgs e)
    {
        if (fOnAddOrderBy != null)
            fOnAddOrderBy(this, e);
    }

    public event EventHandler OnAddOrderBy
    {
        add
        {
            fOnAddOrderBy += value;
        }
        remove
        {
            fOnAddOrderBy -= value;
        }
    }

    public event EventHandler OnRemove
    {
        add
        {
            fOnRemove += value;
        }
        remove
        {
            fOnRemove -= value;
        }
    }

    public System.Collections.IList Rows
    {
        get
        {
            // Hands out the table's own row collection, so rows added or removed through it change
            // the rendered table.
            return mainTbl.Rows;
        }
    }
}
