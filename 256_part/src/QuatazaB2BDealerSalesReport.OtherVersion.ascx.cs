/*
 * Fills the report grids once on the first request and styles each grid row as it is created.
 * Page_Load calls LoadGrids only when the request is not a postback, so a postback does not reload
 * the grids here. ItemCreated styles the wide grid: hover colours, fixed cell widths, and three
 * columns shown or hidden by the session's company ID. ItemCreated1 to ItemCreated5 only colour
 * the data rows of their grids.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Drawing.Printing;

using PortalApp;
using PortalApp.Div_Customization;

public partial class QuatazaB2BDealerSalesReport : PortalUserControl
{
    protected void Page_Init(object sender, EventArgs e)
    {

    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            this.LoadGrids();
        }
    }

    protected void ItemBound(Object sender, DataGridItemEventArgs e)
    {

    }

    /// <summary>
    /// Runs once for each row the grid creates, headers and footers included. Rows with fewer than
    /// 18 cells return before any styling, so every later step assumes the wide column layout.
    /// </summary>
    protected void ItemCreated(Object sender, DataGridItemEventArgs e)
    {
        if (e.Item.Cells.Count < 18)
            return;

        // The hover colour is set on every row type. The onmouseout handlers below restore the
        // same colour given to BackColor, so each pair must stay in step.
        e.Item.Attributes.Add("onmouseover", "this.style.backgroundColor='#FFF798';");

        // Items and alternating items both get #f3f3f3, so data rows are not striped. Any other
        // row type, such as the header or footer, gets white.
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor='#f3f3f3';");
            e.Item.BackColor = Color.FromName("#f3f3f3");
        }
        else
        {
            e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor='#ffffff';");
            e.Item.BackColor = Color.FromName("#ffffff");
        }

        e.Item.Attributes.Add("style", "cursor:hand;");
        // Columns 5 through 16 and 20 through 22 get the same fixed 60px width on every styled
        // row, so header and data cells line up.
        e.Item.Cells[5].Attributes.Add("style", "width:60px;");
        e.Item.Cells[6].Attributes.Add("style", "width:60px;");
        e.Item.Cells[7].Attributes.Add("style", "width:60px;");
        
        e.Item.Cells[8].Attributes.Add("style", "width:60px;");
        e.Item.Cells[9].Attributes.Add("style", "width:60px;");
        e.Item.Cells[10].Attributes.Add("style", "width:60px;");
        
        e.Item.Cells[11].Attributes.Add("style", "width:60px;");
        e.Item.Cells[12].Attributes.Add("style", "width:60px;");
        e.Item.Cells[13].Attributes.Add("style", "width:60px;");
        
        e.Item.Cells[14].Attributes.Add("style", "width:60px;");
        e.Item.Cells[15].Attributes.Add("style", "width:60px;");
        e.Item.Cells[16].Attributes.Add("style", "width:60px;");

        // The company ID is compared as a string. A value of "8" keeps columns 17 to 19 and sizes
        // them. Any other value hides those three cells in every styled row, header included, so
        // the whole columns disappear.
        if (Session["COMPANY_ID"].ToString() == "8")
        {
            e.Item.Cells[17].Attributes.Add("style", "width:60px;");
            e.Item.Cells[18].Attributes.Add("style", "width:60px;");
            e.Item.Cells[19].Attributes.Add("style", "width:60px;");
        }
        else
        {
            e.Item.Cells[17].Visible = false;
            e.Item.Cells[18].Visible = false;
            e.Item.Cells[19].Visible = false;
        }

        e.Item.Cells[20].Attributes.Add("style", "width:60px;");
        e.Item.Cells[21].Attributes.Add("style", "width:60px;");
        e.Item.Cells[22].Attributes.Add("style", "width:60px;");
    }

    /// <summary>
    /// Unlike ItemCreated, this has no cell-count check and touches only data and alternating rows,
    /// leaving headers and footers unstyled. ItemCreated2 to ItemCreated5 do the same for their own
    /// grids.
    /// </summary>
    protected void ItemCreated1(Object sender, DataGridItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor='#f3f3f3';");
            e.Item.Attributes.Add("onmouseover", "this.style.backgroundColor='#FFF798';");
            e.Item.BackColor = Color.FromName("#f3f3f3");
        }
    }

    protected void ItemCreated2(Object sender, DataGridItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor='#f3f3f3';");
            e.Item.Attributes.Add("onmouseover", "this.style.backgroundColor='#FFF798';");
            e.Item.BackColor = Color.FromName("#f3f3f3");
        }
    }

    protected void ItemCreated3(Object sender, DataGridItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor='#f3f3f3';");
            e.Item.Attributes.Add("onmouseover", "this.style.backgroundColor='#FFF798';");
            e.Item.BackColor = Color.FromName("#f3f3f3");
        }
    }

    protected void ItemCreated4(Object sender, DataGridItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor='#f3f3f3';");
            e.Item.Attributes.Add("onmouseover", "this.style.backgroundColor='#FFF798';");
            e.Item.BackColor = Color.FromName("#f3f3f3");
        }
    }

    protected void ItemCreated5(Object sender, DataGridItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor='#f3f3f3';");
            e.Item.Attributes.Add("onmouseover", "this.style.backgroundColor='#FFF798';");
            e.Item.BackColor = Color.FromName("#f3f3f3");
        }
    }
}
