/*
 * Binds a risk data table either to a grid or to a details view, hides the other, and refreshes
 * the update panel; it can also render the wrapping table to an HTML string.
 */
using System.Data;
using System.IO;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;

[BWFProgramAttribute(1)]
[BWFModuleAttribute(44)]
public class QuatazaB2BRiskReport : RCBusinessUserControl
{
    protected DataGrid dlItems;
    protected DetailsView detRisk;
    protected HtmlTable tGrid;
    protected UpdatePanel upItems;

    public void LoadUIDataWithDataTable(DataTable dtItems, bool unlimited)
    {
        // Both are hidden first, so only the control chosen below shows, even after an earlier
        // call picked the other.
        dlItems.Visible = false;
        detRisk.Visible = false;
        if (unlimited)
        {
            dlItems.Visible = true;
            dlItems.DataSource = dtItems;
            dlItems.DataBind();
        }
        else
        {
            detRisk.Visible = true;
            detRisk.DataSource = dtItems;
            detRisk.DataBind();
        }
        upItems.Update();
    }

    public void ItemBound(object sender, DataGridItemEventArgs e)
    {
        // Gives the first cell of each item passed in the "locked" CSS class.
        e.Item.Cells[0].CssClass = "locked";
    }

    public string renderThis()
    {
        StringWriter stringWriter = new StringWriter();
        HtmlTextWriter htmlWriter = new HtmlTextWriter(stringWriter);
        // Renders tGrid's markup into memory, not into the page response.
        tGrid.RenderControl(htmlWriter);
        return stringWriter.ToString();
    }
}
