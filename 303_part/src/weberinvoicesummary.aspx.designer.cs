using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class QuatazaInvoiceSummary
{
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        MasterPageFile = "~/NMasterPages/Header.master";
        Title = "Untitled Page";
        AddContentTemplate("hcc", new CompiledTemplateBuilder(BuildContent));
    }

    private void BuildContent(Control container)
    {
        formH = new HtmlForm();
        formH.TemplateControl = this;
        formH.ID = "formH";
        formH.Attributes["style"] = "margin: 0;";
        formH.Controls.Add(BuildItemPanel());
        formH.Controls.Add(BuildWarnPanel());
        container.Controls.Add(formH);
    }

    private Panel BuildItemPanel()
    {
        pnlItem = new Panel();
        pnlItem.ID = "pnlItem";
        pnlItem.ScrollBars = ScrollBars.Auto;
        pnlItem.Width = Unit.Percentage(97);
        pnlItem.Attributes["style"] = "padding-left:20px;";

        pnlItem.Controls.Add(new LiteralControl("<br /><h1 style=\"color:Black; margin-left:20px;\">FATURA DETAYI</h1>"));
        pnlItem.Controls.Add(BuildDetailTable());
        pnlItem.Controls.Add(new LiteralControl("<br /><br /><br />"));
        pnlItem.Controls.Add(BuildItemGrid());
        pnlItem.Controls.Add(new LiteralControl("<br /><br /><br />"));
        pnlItem.Controls.Add(BuildTotalTable());
        return pnlItem;
    }

    private HtmlTable BuildDetailTable()
    {
        Label1 = NewLabel("Label1");
        Label2 = NewLabel("Label2");
        Label3 = NewLabel("Label3");
        Label4 = NewLabel("Label4");
        Label5 = NewLabel("Label5");
        Label6 = NewLabel("Label6");
        Label7 = NewLabel("Label7");

        irsRapor = new HtmlAnchor();
        irsRapor.ID = "irsRapor";
        irsRapor.Target = "_blank";
        irsRapor.Attributes["style"] = "font-weight:normal;";
        irsRapor.Controls.Add(Label3);

        tblDet = new HtmlTable();
        tblDet.ID = "tblDet";
        tblDet.Border = 1;
        tblDet.Attributes["style"] = "border-collapse:collapse;";
        tblDet.Rows.Add(DetailRow(new HtmlTableRow(), "Fatura Tarihi", Label1));
        tblDet.Rows.Add(DetailRow(new HtmlTableRow(), "Quataza Fatura No", Label2));
        tblDet.Rows.Add(DetailRow(new HtmlTableRow(), "İrsaliye No", irsRapor));
        tblDet.Rows.Add(DetailRow(new HtmlTableRow(), "İrsaliye Tarihi", Label4));
        tblDet.Rows.Add(DetailRow(new HtmlTableRow(), "Teslim Alan Kodu", Label5));
        tblDet.Rows.Add(DetailRow(new HtmlTableRow(), "Teslim Alan Adı", Label6));
        tblDet.Rows.Add(DetailRow(new HtmlTableRow(), "Teslim Alan Adresi", Label7));
        return tblDet;
    }

    private DataGrid BuildItemGrid()
    {
        dlItems = new DataGrid();
        dlItems.ID = "dlItems";
        dlItems.GridLines = GridLines.Both;
        dlItems.AllowPaging = false;
        dlItems.AllowSorting = false;
        dlItems.AutoGenerateColumns = false;
        dlItems.CellPadding = 5;
        dlItems.UseAccessibleHeader = true;

        dlItems.AlternatingItemStyle.Wrap = false;
        CenterStyle(dlItems.AlternatingItemStyle);
        dlItems.ItemStyle.Wrap = false;
        CenterStyle(dlItems.ItemStyle);
        dlItems.HeaderStyle.Height = Unit.Pixel(20);
        dlItems.HeaderStyle.BackColor = Color.FromArgb(252, 238, 53);
        CenterStyle(dlItems.HeaderStyle);

        HyperLinkColumn orderColumn = new HyperLinkColumn();
        orderColumn.DataNavigateUrlFormatString = "~/Customization/Quataza/B2B/QuatazaOrderSummary.aspx?id={0}";
        orderColumn.DataNavigateUrlField = "SAS_NO";
        orderColumn.DataTextField = "SAS_NO";
        orderColumn.HeaderText = "Bayi Sipariş No";
        orderColumn.Target = "_blank";

        dlItems.Columns.Add(NewColumn("Ürün Kodu", "MALZEME_KODU", null));
        dlItems.Columns.Add(NewColumn("Ürün Adı", "MALZEME_ADI", null));
        dlItems.Columns.Add(orderColumn);
        dlItems.Columns.Add(NewColumn("Liste Fiyatı", "LISTE_FIYATI1", "{0:#,0.##}"));
        dlItems.Columns.Add(NewColumn("Ölçü Birimi", "OLCU_BIRIMI", null));
        dlItems.Columns.Add(NewColumn("Miktar", "FATURALANAN_MIKTAR1", "{0:#,0.##}"));
        dlItems.Columns.Add(NewColumn("Brüt Tutar", "BRUT_FIYAT1", "{0:#,0.##}"));
        dlItems.Columns.Add(NewColumn("İskonto-1 %", "KOSUL1", "{0:#,0.##}"));
        dlItems.Columns.Add(NewColumn("İskonto-2 %", "KOSUL2", "{0:#,0.##}"));
        dlItems.Columns.Add(NewColumn("İskonto-3 %", "KOSUL3", "{0:#,0.##}"));
        dlItems.Columns.Add(NewColumn("Net Tutar (Nakliye Hariç)", "NAKLIYE_HARIC_NET_DEGERX", "{0:#,0.##}"));
        dlItems.Columns.Add(NewColumn("Nakliye", "NAKLIYE_TUTARIX", "{0:#,0.##}"));
        dlItems.Columns.Add(NewColumn("Net Tutar", "NET_DEGERX", "{0:#,0.##}"));

        dlItems.ItemCreated += new DataGridItemEventHandler(ItemCreated);
        return dlItems;
    }

    private HtmlTable BuildTotalTable()
    {
        Label8 = NewLabel("Label8");
        Label9 = NewLabel("Label9");
        Label10 = NewLabel("Label10");
        Label11 = NewLabel("Label11");
        Label12 = NewLabel("Label12");

        tr11 = new HtmlTableRow();
        tr11.ID = "tr11";
        tr12 = new HtmlTableRow();
        tr12.ID = "tr12";

        Table1 = new HtmlTable();
        Table1.ID = "Table1";
        Table1.Border = 1;
        Table1.Attributes["style"] = "border-collapse:collapse;";
        Table1.Rows.Add(DetailRow(new HtmlTableRow(), "Toplam", Label8));
        Table1.Rows.Add(DetailRow(new HtmlTableRow(), "KDV Tutarı", Label9));
        Table1.Rows.Add(DetailRow(new HtmlTableRow(), "Genel Toplam", Label10));
        Table1.Rows.Add(DetailRow(tr11, "Vade", Label11));
        Table1.Rows.Add(DetailRow(tr12, "Vade Tarihi", Label12));
        return Table1;
    }

    private Panel BuildWarnPanel()
    {
        lblWarn = new Label();
        lblWarn.ID = "lblWarn";

        pnlWarn = new Panel();
        pnlWarn.ID = "pnlWarn";
        pnlWarn.Controls.Add(new LiteralControl("<br /><center>"));
        pnlWarn.Controls.Add(lblWarn);
        pnlWarn.Controls.Add(new LiteralControl("</center>"));
        return pnlWarn;
    }

    private static Label NewLabel(string id)
    {
        Label label = new Label();
        label.ID = id;
        label.Attributes["style"] = "font-weight:normal;";
        return label;
    }

    private static HtmlTableRow DetailRow(HtmlTableRow row, string caption, Control value)
    {
        HtmlTableCell captionCell = new HtmlTableCell("td");
        captionCell.Attributes["class"] = "det";
        captionCell.Controls.Add(new LiteralControl(caption));

        HtmlTableCell valueCell = new HtmlTableCell("td");
        valueCell.Attributes["class"] = "det1";
        valueCell.Controls.Add(value);

        row.Cells.Add(captionCell);
        row.Cells.Add(valueCell);
        return row;
    }

    private static BoundColumn NewColumn(string header, string field, string format)
    {
        BoundColumn column = new BoundColumn();
        column.HeaderText = header;
        column.DataField = field;
        if (format != null)
            column.DataFormatString = format;
        return column;
    }

    private static void CenterStyle(TableItemStyle style)
    {
        style.HorizontalAlign = HorizontalAlign.Center;
        style.VerticalAlign = VerticalAlign.Middle;
    }
}
