/*
 * Binds a data table to the dlItems grid inside the upItems panel, toggles the grid's first two
 * columns, marks the first cell during binding, and renders the grid alone to HTML.
 */
using System.Data;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

[Dorlevel.WEB.UI.BWFProgramAttribute(1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class QuatazaB2BWaybillsReport : Dorlevel.WEB.UI.RCBusinessUserControl
{
    protected DataGrid dlItems;
    protected UpdatePanel upItems;

    public void LoadUIDataWithDataTable(DataTable dtItems)
    {
        // An empty table is bound too, so the earlier rows do not stay.
        dlItems.DataSource = dtItems;
        dlItems.DataBind();
        // The panel's update mode is conditional, so without this call an async postback leaves
        // the old rows on screen.
        upItems.Update();
    }

    public void ShowAdminColumns(bool isunlimited)
    {
        // Indices 0 and 1 are the first two columns added to the grid's column collection.
        dlItems.Columns[0].Visible = isunlimited;
        dlItems.Columns[1].Visible = isunlimited;
    }

    public void ItemBound(object sender, DataGridItemEventArgs e)
    {
        if (dlItems.Columns[0].Visible)
            e.Item.Cells[0].CssClass = "locked";
    }

    public string renderThis()
    {
        StringWriter writer = new StringWriter();
        HtmlTextWriter htmlWriter = new HtmlTextWriter(writer);
        dlItems.RenderControl(htmlWriter);
        return writer.ToString();
    }
}
