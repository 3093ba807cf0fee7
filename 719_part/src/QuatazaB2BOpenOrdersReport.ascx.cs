/*
 * Binds report rows from a DataTable to the dlItems grid, lets callers show or hide its first two
 * columns, HTML-encodes bound cell text as rows bind, and renders the grid to an HTML string.
 * renderThis reflects whatever was last bound and made visible.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

using Dorlevel.WEB.UI;

[BWFProgram(1)]
[BWFModule(44)]
public partial class QuatazaB2BOpenOrdersReport : RCBusinessUserControl
{
    public void LoadUIDataWithDataTable(DataTable dtItems)
    {
        // An empty table is bound too, so the grid's previous rows do not stay.
        this.dlItems.DataSource = dtItems;
        this.dlItems.DataBind();
        // Refreshing the update panel after binding lets a partial postback show the new rows.
        this.upItems.Update(); 
    }

    public void ShowAdminColumns(bool isunlimited)
    {
        // Columns 0 and 1 are toggled together, and every other column keeps its visibility.
        dlItems.Columns[0].Visible = isunlimited;
        dlItems.Columns[1].Visible = isunlimited;
    }

    public void ItemBound(object sender, DataGridItemEventArgs e)
    {
        // This runs for every item type, header and footer included, whenever column 0 is visible.
        if (dlItems.Columns[0].Visible) e.Item.Cells[0].CssClass = "locked";

        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // Checking both counts keeps a row with fewer cells than columns from indexing past
            // its cells.
            for (int i = 0; i < dlItems.Columns.Count && i < e.Item.Cells.Count; i++)
            {
                if (dlItems.Columns[i] is BoundColumn)
                {
                    TableCell cell = e.Item.Cells[i];
                    // Empty values come out as "&nbsp;", and encoding that would show the entity
                    // as literal text.
                    if (cell.Text != "&nbsp;")
                        cell.Text = HttpUtility.HtmlEncode(cell.Text);
                }
            }
        }
    }
    public string renderThis()
    {
        StringWriter stringWriter = new StringWriter();
        HtmlTextWriter htmlwriter = new HtmlTextWriter(stringWriter);

        // Only the grid is rendered, with its current rows and column visibility, not the rest of
        // the control.
        dlItems.RenderControl(htmlwriter);

        return stringWriter.ToString();
    }
} 
