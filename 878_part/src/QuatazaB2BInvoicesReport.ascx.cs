/*
 * Binds a DataTable to the dlItems grid, shows or hides its first two columns together, marks each
 * row's first cell locked while they show, and renders the grid as an HTML string.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using Dorlevel.WEB.UI;

[BWFProgram(1)]
[BWFModule(44)]
public partial class QuatazaB2BInvoicesReport : RCBusinessUserControl
{
    public void LoadUIDataWithDataTable(DataTable dtItems)
    {
        // An empty table is bound too, so the grid does not keep its previous rows.
        dlItems.DataSource = dtItems;
        dlItems.DataBind();
        upItems.Update();
    }

    public void ShowAdminColumns(bool isunlimited)
    {
        dlItems.Columns[0].Visible = isunlimited;
        dlItems.Columns[1].Visible = isunlimited;
    }

    public void ItemBound(object sender, DataGridItemEventArgs e)
    {
        // This reads the visibility set by ShowAdminColumns, so call that before binding or rows
        // miss the locked class.
        if (dlItems.Columns[0].Visible) e.Item.Cells[0].CssClass = "locked";
    }

    public string renderThis()
    {
        StringWriter stringWriter = new StringWriter();
        HtmlTextWriter htmlTextWriter = new HtmlTextWriter(stringWriter);
        dlItems.RenderControl(htmlTextWriter);
        // Holds only the grid's markup, not the whole control's.
        return stringWriter.ToString();
    }
}
