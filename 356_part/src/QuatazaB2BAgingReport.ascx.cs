/*
 * A user control that shows an aging summary and, on request, a detail grid of invoice rows.
 * LoadUIDataWithDataTable fills the two summary labels from the first row of a supplied table.
 * DoButtonDetailClick builds a SQL query from a customer code and optional date bounds, runs it
 * through the order BLL and binds the rows to the grid. ShowAdminColumns toggles the grid's first
 * two columns, ItemBound styles the first cell when they show, and renderThis returns the grid
 * table's HTML.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;

[BWFModuleAttribute(44 /*= ADMINREPORTS */)]
[BWFProgramAttribute(1 /*= MAINEXCUTE */)]
public class QuatazaB2BAgingReport : RCBusinessUserControl
{
    protected Label Label1;
    protected Label Label2;
    protected HtmlTable tOzet;
    protected Button btnDet;
    protected DataGrid dlItems;
    protected HtmlTable tGrid;
    protected UpdatePanel upItems;

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    public void LoadUIDataWithDataTable(DataTable dtItems, DateTime dueBaseDate)
    {
        dlItems.Visible = false;

        // The summary shows only when the first cell of the first row holds a value; otherwise the
        // summary table and detail button are hidden.
        if (dtItems.Rows.Count > 0 && RCCoreLib.Assigned(Convert.ToString(dtItems.Rows[0][0])))
        {
            tOzet.Visible = true;
            btnDet.Visible = true;

            DataRow dRow = dtItems.Rows[0];

            if (RCCoreLib.Assigned(Convert.ToString(dRow["TUTAR"])))
                Label1.Text = String.Format("{0:#,#.##}", Convert.ToDouble(dRow["TUTAR"]));

            if (RCCoreLib.Assigned(Convert.ToString(dRow["VADE"])))
                Label2.Text = dueBaseDate.AddDays(Convert.ToInt32(dRow["VADE"])).ToString("dd.MM.yyyy");

            upItems.Update();
        }
        else
        {
            tOzet.Visible = false;
            btnDet.Visible = false;
        }
    }

    public void ShowAdminColumns(bool isunlimited)
    {
        dlItems.Columns[0].Visible = isunlimited;
        dlItems.Columns[1].Visible = isunlimited;
    }

    public void ItemBound(Object sender, DataGridItemEventArgs e)
    {
        if (dlItems.Columns[0].Visible)
            e.Item.Cells[0].CssClass = "locked";
    }

    public string renderThis()
    {
        System.IO.StringWriter tw = new System.IO.StringWriter();
        HtmlTextWriter hw = new HtmlTextWriter(tw);

        tGrid.RenderControl(hw);

        return tw.ToString();
    }

    public Button ButtonDetail
    {
        get
        {
            return btnDet;
        }
    }

    private static string SqlQuote(string value)
    {
        // Doubling single quotes lets the value sit inside a SQL string literal; null passes
        // through unchanged.
        return value == null ? null : value.Replace("'", "''");
    }

    public void DoButtonDetailClick(string custCode, string dateLB, string dateUB)
    {
        // TUTAR text has its dots removed and its comma turned into a decimal point before the
        // cast, so "1.234,50" becomes 1234.5.
        string whereClause = "SELECT CARI_ADI, CARI_KODU, FATURA_TARIHI, ACIKLAMA, VADETARIHI, CAST(REPLACE(REPLACE(TUTAR,'.',''),',','.') AS FLOAT) TUTAR FROM WBR_YASLANDIRMA WHERE ";
        whereClause += RCCoreLib.NotAssigned(custCode) ? " CARI_KODU LIKE '%%'" :  " CARI_KODU = '" + SqlQuote(custCode) + "'";

        // FATURA_TARIHI is taken as a 10-character text with day, month and year at positions 1, 4
        // and 7, reordered to month.day.year before the cast; only dateLB decides whether the
        // filter is added.
        whereClause += RCCoreLib.Assigned(dateLB) ?
                                      " AND (LEN(FATURA_TARIHI) = 10 AND CAST(SUBSTRING(FATURA_TARIHI,4,2)+'.'+SUBSTRING(FATURA_TARIHI,1,2)+'.'+SUBSTRING(FATURA_TARIHI,7,4) AS DATETIME) BETWEEN '" +
                                       SqlQuote(dateLB) + "' AND '" + SqlQuote(dateUB) + "')" : "";

        DataTable dtOrder = RCCoreLib.Assigned(whereClause) ?
                InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", whereClause) as DataTable :
                new DataTable();

        // With no rows the grid keeps its earlier data and visibility.
        if (dtOrder.Rows.Count > 0)
        {
            dlItems.DataSource = dtOrder;
            dlItems.DataBind();
            upItems.Update();

            dlItems.Visible = true;
        }
    }
}
