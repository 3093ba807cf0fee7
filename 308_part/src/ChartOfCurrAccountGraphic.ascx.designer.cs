using Dorlevel.WEB.UI;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class NUserControls_NPTemelSet_B2B_Reports_ChartOfCurrAccountGraphic
{
    protected LanguageBagExtender rcLangBag;
    protected Panel pnl;
    protected Panel pnl2;
    protected Panel pnl3;
    protected Panel pnl4;
    protected HtmlTable table;

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
    }

    private void BuildControlTree()
    {
        rcLangBag = new LanguageBagExtender();
        rcLangBag.ID = "rcLangBag";
        Controls.Add(rcLangBag);
        Controls.Add(new LiteralControl("\r\n"));

        pnl = CreatePanel("pnl");
        pnl2 = CreatePanel("pnl2");
        pnl3 = CreatePanel("pnl3");
        pnl4 = CreatePanel("pnl4");

        table = new HtmlTable();
        table.ID = "table";
        table.Width = "100%";

        HtmlTableRow firstRow = new HtmlTableRow();
        firstRow.Cells.Add(CreateCell(pnl));
        firstRow.Cells.Add(CreateCell(pnl2));
        table.Rows.Add(firstRow);

        HtmlTableRow secondRow = new HtmlTableRow();
        secondRow.Cells.Add(CreateCell(pnl3));
        secondRow.Cells.Add(CreateCell(pnl4));
        table.Rows.Add(secondRow);

        Controls.Add(table);
        Controls.Add(new LiteralControl("\r\n"));
    }

    private Panel CreatePanel(string id)
    {
        Panel panel = new Panel();
        panel.ApplyStyleSheetSkin(Page);
        panel.ID = id;
        panel.Controls.Add(new LiteralControl("\r\n            "));
        return panel;
    }

    private HtmlTableCell CreateCell(Panel panel)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Align = "center";
        cell.VAlign = "middle";
        cell.Controls.Add(new LiteralControl("\r\n            "));
        cell.Controls.Add(panel);
        cell.Controls.Add(new LiteralControl("\r\n        "));
        return cell;
    }
}
