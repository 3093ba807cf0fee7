using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Charts;
using Dorlevel.WEB.UI.Common;

public partial class NUserControls_NPTemelSet_CRM_CRMSaleSumMainInfo
{
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
    }

    private void BuildControlTree()
    {
        RcLangBagExtSaleSumMainInfo = new LanguageBagExtender();
        RcLangBagExtSaleSumMainInfo.ID = "RcLangBagExtSaleSumMainInfo";
        Controls.Add(RcLangBagExtSaleSumMainInfo);
        Controls.Add(new LiteralControl("\r\n\r\n"));

        inputCode = new HiddenField();
        inputCode.ID = "inputCode";
        Controls.Add(inputCode);
        Controls.Add(new LiteralControl("\r\n"));

        hiddenChartLbl1 = CreateHiddenLabel("hiddenChartLbl1");
        Controls.Add(hiddenChartLbl1);
        Controls.Add(new LiteralControl("\r\n"));
        hiddenChartLbl2 = CreateHiddenLabel("hiddenChartLbl2");
        Controls.Add(hiddenChartLbl2);
        Controls.Add(new LiteralControl("\r\n"));
        hiddenChartLbl3 = CreateHiddenLabel("hiddenChartLbl3");
        Controls.Add(hiddenChartLbl3);

        Controls.Add(new LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));
        RCDGrpSaleSumMainInfo = CreateGroup("RCDGrpSaleSumMainInfo",
            "Sale Activity,Candidate and Opportunity Summary Infox",
            "You can view information about customer such as number of candidates/opportunities and quantity of sale activities herex.",
            BuildCountInfo);
        Controls.Add(RCDGrpSaleSumMainInfo);

        Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
        RCDGrpSaleSumChartInfo = CreateGroup("RCDGrpSaleSumChartInfo",
            "Opportunity Number and Sale Amount Graphicx",
            "You can view information about customer such as number of lost/open opportunities and price amount of sale activities herex.",
            BuildChartInfo);
        RCDGrpSaleSumChartInfo.Height = Unit.Percentage(100);
        Controls.Add(RCDGrpSaleSumChartInfo);
        Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
    }

    private void BuildCountInfo(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));

        tblCrmCountInfo = new HtmlTable();
        tblCrmCountInfo.TemplateControl = this;
        tblCrmCountInfo.ID = "tblCrmCountInfo";

        rcLblCandidate = CreateCaption("rcLblCandidate", "Candidate");
        rcLblOpportunity = CreateCaption("rcLblOpportunity", "Opportunity");
        rcLblSaleAct = CreateCaption("rcLblSaleAct", "Sale Activity");
        tblCrmCountInfo.Rows.Add(CreateRow("width: 100%",
            CreateCell("width: 150px; text-align: right", null),
            CreateCell("width: 120px; text-align: center", rcLblCandidate),
            CreateCell("width: 120px; text-align: center", rcLblOpportunity),
            CreateCell("width: 120px; text-align: center", rcLblSaleAct)));

        rcLblOpen = CreateCaption("rcLblOpen", "Open");
        rcNumCandidateOpen = CreateCountLabel("rcNumCandidateOpen", "CandCountDAL.OpenCandidateCount");
        tdNumCandidateOpen = CreateNumberCell("tdNumCandidateOpen", rcNumCandidateOpen);
        rcNumOpportunityOpen = CreateCountLabel("rcNumOpportunityOpen", "OpCountDAL.OpenOpportunityCount");
        tdNumOpportunityOpen = CreateNumberCell("tdNumOpportunityOpen", rcNumOpportunityOpen);
        rcNumSaleActOpen = CreateCountLabel("rcNumSaleActOpen", "SaleActCountDAL.OpenSaleActCount");
        tdNumSaleActOpen = CreateNumberCell("tdNumSaleActOpen", rcNumSaleActOpen);
        tblCrmCountInfo.Rows.Add(CreateRow("width: 100%",
            CreateCell("width: 150px", rcLblOpen),
            tdNumCandidateOpen, tdNumOpportunityOpen, tdNumSaleActOpen));

        rcLblClosed = CreateCaption("rcLblClosed", "Closed");
        rcNumCandidateClosed = CreateCountLabel("rcNumCandidateClosed", "CandCountDAL.ClosedCandidateCount");
        tdNumCandidateClosed = CreateNumberCell("tdNumCandidateClosed", rcNumCandidateClosed);
        rcNumOpportunityClosed = CreateCountLabel("rcNumOpportunityClosed", "OpCountDAL.ClosedOpportunityCount");
        tdNumOpportunityClosed = CreateNumberCell("tdNumOpportunityClosed", rcNumOpportunityClosed);
        rcNumSaleActClosed = CreateCountLabel("rcNumSaleActClosed", "SaleActCountDAL.ClosedSaleActCount");
        tdNumSaleActClosed = CreateNumberCell("tdNumSaleActClosed", rcNumSaleActClosed);
        tblCrmCountInfo.Rows.Add(CreateRow("width: 100%",
            CreateCell("width: 150px", rcLblClosed),
            tdNumCandidateClosed, tdNumOpportunityClosed, tdNumSaleActClosed));

        rcLblTotal = CreateCaption("rcLblTotal", "Total");
        rcNumCandidateTotal = CreateCountLabel("rcNumCandidateTotal", "CandCountDAL.TotalCandidateCount");
        tdNumCandidateTotal = CreateNumberCell("tdNumCandidateTotal", rcNumCandidateTotal);
        rcNumOpportunityTotal = CreateCountLabel("rcNumOpportunityTotal", "OpCountDAL.TotalOpportunityCount");
        tdNumOpportunityTotal = CreateNumberCell("tdNumOpportunityTotal", rcNumOpportunityTotal);
        rcNumSaleActTotal = CreateCountLabel("rcNumSaleActTotal", "SaleActCountDAL.TotalSaleActCount");
        tdNumSaleActTotal = CreateNumberCell("tdNumSaleActTotal", rcNumSaleActTotal);
        tblCrmCountInfo.Rows.Add(CreateRow("width: 100%",
            CreateCell("width: 150px", rcLblTotal),
            tdNumCandidateTotal, tdNumOpportunityTotal, tdNumSaleActTotal));

        HtmlTableCell separatorCell = new HtmlTableCell();
        separatorCell.ColSpan = 4;
        separatorCell.Controls.Add(new LiteralControl("\r\n<hr />\r\n"));
        tblCrmCountInfo.Rows.Add(CreateRow(null, separatorCell));

        rcLblSaleInvoiceTotal = CreateCaption("rcLblSaleInvoiceTotal", "Total sale Invoice Amount");
        rcNumSaleInvoiceTotal = CreateAmountLabel("rcNumSaleInvoiceTotal");
        tdNumSaleInvoiceTotal = CreateCell("text-align: right; width: 120px", rcNumSaleInvoiceTotal);
        tdNumSaleInvoiceTotal.ID = "tdNumSaleInvoiceTotal";
        rcLblExcNameSale = CreateCurrencyLabel("rcLblExcNameSale");
        tblCrmCountInfo.Rows.Add(CreateRow("width: 100%",
            CreateCell("width: 150px", rcLblSaleInvoiceTotal),
            tdNumSaleInvoiceTotal,
            CreateCell("width: 120px", rcLblExcNameSale),
            CreateCell("width: 120px", null)));

        rcLblPurchaseInvoiceTotal = CreateCaption("rcLblPurchaseInvoiceTotal", "Total Purchase Invoice Amount");
        rcNumPurchaseInvoiceTotal = CreateAmountLabel("rcNumPurchaseInvoiceTotal");
        tdNumPurchaseInvoiceTotal = CreateCell("text-align: right; width: 120px", rcNumPurchaseInvoiceTotal);
        tdNumPurchaseInvoiceTotal.ID = "tdNumPurchaseInvoiceTotal";
        rcLblExcNamePurchase = CreateCurrencyLabel("rcLblExcNamePurchase");
        tblCrmCountInfo.Rows.Add(CreateRow(null,
            CreateCell("width: 150px", rcLblPurchaseInvoiceTotal),
            tdNumPurchaseInvoiceTotal,
            CreateCell("width: 120px", rcLblExcNamePurchase),
            CreateCell("width: 120px", null)));

        container.Controls.Add(tblCrmCountInfo);
        container.Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
    }

    private void BuildChartInfo(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));

        chartSumInfo = new RC3DPieChart();
        chartSumInfo.TemplateControl = this;
        chartSumInfo.ApplyStyleSheetSkin(Page);
        chartSumInfo.ID = "chartSumInfo";
        chartSumInfo.Width = Unit.Percentage(100);
        chartSumInfo.Height = Unit.Pixel(350);
        chartSumInfo.Version = "7.3";
        chartSumInfo.PieChart.OthersCategoryPercent = 0d;
        container.Controls.Add(chartSumInfo);

        container.Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
    }

    private DGroup CreateGroup(string id, string caption, string description, BuildTemplateMethod buildContent)
    {
        DGroup group = new DGroup();
        group.ApplyStyleSheetSkin(Page);
        group.ID = id;
        group.Width = Unit.Percentage(100);
        group.GroupCaption = caption;
        group.Description = description;
        group.HeaderRowStyle.Width = Unit.Pixel(150);
        group.DescriptionCellStyle.Font.Italic = true;
        group.DescriptionCellStyle.Width = Unit.Pixel(200);
        group.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(buildContent);
        return group;
    }

    private System.Web.UI.WebControls.Label CreateHiddenLabel(string id)
    {
        System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
        label.ApplyStyleSheetSkin(Page);
        label.ID = id;
        label.Visible = false;
        return label;
    }

    private RCLabel CreateCaption(string id, string text)
    {
        RCLabel label = new RCLabel();
        label.ApplyStyleSheetSkin(Page);
        label.ID = id;
        label.Text = text;
        return label;
    }

    private RCLabel CreateCurrencyLabel(string id)
    {
        RCLabel label = new RCLabel();
        label.ApplyStyleSheetSkin(Page);
        label.ID = id;
        label.Enabled = false;
        label.Font.Bold = true;
        return label;
    }

    private RCDBNumberLabel CreateNumberLabel(string id)
    {
        RCDBNumberLabel label = new RCDBNumberLabel();
        label.ApplyStyleSheetSkin(Page);
        label.ID = id;
        label.Enabled = false;
        label.Font.Bold = true;
        return label;
    }

    private RCDBNumberLabel CreateCountLabel(string id, string popKey)
    {
        RCDBNumberLabel label = CreateNumberLabel(id);
        label.UIPOPKey = popKey;
        label.Decimal = 0;
        return label;
    }

    private RCDBNumberLabel CreateAmountLabel(string id)
    {
        RCDBNumberLabel label = CreateNumberLabel(id);
        label.Decimal = 3;
        return label;
    }

    private HtmlTableCell CreateNumberCell(string id, Control content)
    {
        HtmlTableCell cell = CreateCell("text-align: center; width: 120px", content);
        cell.ID = id;
        return cell;
    }

    private static HtmlTableCell CreateCell(string style, Control content)
    {
        HtmlTableCell cell = new HtmlTableCell();
        cell.Attributes["style"] = style;
        if (content != null)
        {
            cell.Controls.Add(content);
        }
        return cell;
    }

    private static HtmlTableRow CreateRow(string style, params HtmlTableCell[] cells)
    {
        HtmlTableRow row = new HtmlTableRow();
        if (style != null)
        {
            row.Attributes["style"] = style;
        }
        foreach (HtmlTableCell cell in cells)
        {
            row.Cells.Add(cell);
        }
        return row;
    }
}
