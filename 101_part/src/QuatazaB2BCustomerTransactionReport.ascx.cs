/*
 * Shows an account transaction report in a user control. The caller passes a summary table with
 * one or two rows, and its values fill eight labels with opening and closing amounts and balances.
 * The detail path queries transaction rows for one account code or for all codes, optionally
 * within a date range, and binds them to dlItems. LoadUIDataWithDataTable hides that grid each
 * time, so rows reappear only after DoButtonDetailClick finds matches. Both paths refresh the
 * upItems update panel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.Catalog;
using Dorlevel.Core;


[BWFProgram(1)]
[BWFModule(44)]
public partial class QuatazaB2BCustomerTransactionReport : RCBusinessUserControl
{
    public void LoadUIDataWithDataTable(DataTable dtItems)
    {
        dlItems.Visible = false;
        if (dtItems.Rows.Count > 0)
        {
            // With two or more rows, row 0 holds the opening values and row 1 the closing values,
            // and any further rows are ignored. With exactly one row, that row is the closing set
            // and the opening labels stay blank.
            var duringI = dtItems.Rows.Count > 1;
            var openingI = Convert.ToDouble(duringI ? dtItems.Rows[0]["BORC"] : 0);
            var openingO = Convert.ToDouble(duringI ? dtItems.Rows[0]["ALACAK"] : 0);
            var openingIB = Convert.ToDouble(duringI ? dtItems.Rows[0]["BORC_BAKIYE"] : 0);
            var openingOB = Convert.ToDouble(duringI ? dtItems.Rows[0]["ALACAK_BAKIYE"] : 0);
            var closingI = Convert.ToDouble(duringI ? dtItems.Rows[1]["BORC"] : dtItems.Rows[0]["BORC"]);
            var closingO = Convert.ToDouble(duringI ? dtItems.Rows[1]["ALACAK"] : dtItems.Rows[0]["ALACAK"]);
            var closingIB = Convert.ToDouble(duringI ? dtItems.Rows[1]["BORC_BAKIYE"] : dtItems.Rows[0]["BORC_BAKIYE"]);
            var closingOB = Convert.ToDouble(duringI ? dtItems.Rows[1]["ALACAK_BAKIYE"] : dtItems.Rows[0]["ALACAK_BAKIYE"]);
            // The "#,#.##" format turns 0 into an empty string, while the balances use "#,0.##" so
            // that a zero balance still shows "0". For example, 1234.5 renders as "1,234.5" with
            // the current culture's separators.
            this.Label1.Text = duringI ? string.Format("{0:#,#.##}", openingI) : "";
            this.Label2.Text = duringI ? string.Format("{0:#,#.##}", openingO) : "";
            this.Label3.Text = duringI ? string.Format("{0:#,0.##}", openingIB) : "";
            this.Label4.Text = duringI ? string.Format("{0:#,0.##}", openingOB) : "";
            this.Label5.Text = string.Format("{0:#,#.##}", closingI);
            this.Label6.Text = string.Format("{0:#,#.##}", closingO);
            this.Label7.Text = string.Format("{0:#,0.##}", closingIB);
            this.Label8.Text = string.Format("{0:#,0.##}", closingOB);

            upItems.Update();
        }
    }

    public void ShowAdminColumns(bool isunlimited)
    {
        dlItems.Columns[0].Visible = isunlimited;
        dlItems.Columns[1].Visible = isunlimited;
    }

    public void ItemBound(object sender, DataGridItemEventArgs e)
    {
        // Marks the first cell only while ShowAdminColumns has made column 0 visible.
        if (dlItems.Columns[0].Visible) e.Item.Cells[0].CssClass = "locked";
    }

    public string renderThis()
    {
        var str = new System.IO.StringWriter();
        var rdr = new HtmlTextWriter(str);
        tGrid.RenderControl(rdr);
        return str.ToString();
    }


    public Button ButtonDetail { get { return this.btnDet; } }

    public void DoButtonDetailClick(string custCode, string dateLB, string dateUB)
    {
        // The amount columns are stored as text, so the dots are stripped and then the comma
        // becomes a decimal point, turning "1.234,56" into 1234.56.
        string SQL = "SELECT MUSTERI_ADI, CARI_KOD, TARIHI, METIN, VADE_TARIHI, CAST(REPLACE(REPLACE(BORC,'.',''),',','.') AS FLOAT) BORC, CAST(REPLACE(REPLACE(ALACAK,'.',''),',','.') AS FLOAT) ALACAK, CAST(REPLACE(REPLACE(BORC_BAKIYE,'.',''),',','.') AS FLOAT) BORC_BAKIYE, CAST(REPLACE(REPLACE(ALACAK_BAKIYE,'.',''),',','.') AS FLOAT) ALACAK_BAKIYE ";
        SQL += "FROM WBR_RAPOR_CARIHAREKET_ZF067 WHERE ";
        // With no account code, LIKE '%%' matches every non-null code.
        SQL += RCCoreLib.NotAssigned(custCode) ? " CARI_KOD LIKE '%" + "%'" : " CARI_KOD = '" + EscapeSqlText(custCode) + "'";
        // TARIHI is text, and the substrings move characters 4–5 ahead of 1–2, so "31.12.2023"
        // becomes "12.31.2023" before the cast. Rows with an empty TARIHI are excluded. dateUB is
        // used only when dateLB is set.
        SQL += RCCoreLib.Assigned(dateLB) ? " AND (TARIHI <> '' AND CAST(SUBSTRING(TARIHI,4,2)+'.'+SUBSTRING(TARIHI,1,2)+'.'+SUBSTRING(TARIHI,7,4) AS DATETIME) BETWEEN '" + EscapeSqlText(dateLB) + "' AND '" + EscapeSqlText(dateUB) + "')" : "";
        System.Data.DataTable DT = RCCoreLib.Assigned(SQL) ? this.InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", SQL) as System.Data.DataTable : new System.Data.DataTable();

        // When no rows match, the grid keeps its previous binding and visibility.
        if (DT.Rows.Count > 0)
        {
            this.dlItems.DataSource = DT;
            this.dlItems.DataBind();

            upItems.Update();
            this.dlItems.Visible = true;
        }
    }

    private static string EscapeSqlText(string value)
    {
        // Doubling each quote keeps the value inside its SQL string literal.
        return value == null ? null : value.Replace("'", "''");
    }
}
