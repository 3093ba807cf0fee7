using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Charts;

partial class NUserControls_NPTemelSet_CRM_CRMMarketingActivitySummary
{
    private const string RowHighlight = "tableRowHighLight";
    private const string TotalRowHighlight = "tableTotalRowHighLight";
    private const string DefaultCaptionText = "Open Opportunity Count";
    private const string ChartImageFolder = "~/NImages/ChartImages/";

    protected LanguageBagExtender RcLangBagExtSaleSumMainInfo;
    protected UpdatePanel updSaleSumMainInfo;
    protected HiddenField inputCode;

    protected DGroup RCDGrpLead;
    protected DGroup RCDGrpLeadCount;
    protected DGroup RCDGrpLeadAmount;
    protected DGroup RCDGrpOpportunity;
    protected DGroup RCDGrpOpportunityCount;
    protected DGroup RCDGrpOpportunityAmount;

    protected HtmlTable tblLeadQuantityInfo;
    protected HtmlTable tblLeadAmountInfo;
    protected HtmlTable tblOpportunityQuantityInfo;
    protected HtmlTable tblOpportunityAmountInfo;

    protected RC3DPieChart LeadCountChart;
    protected RC3DPieChart LeadAmountChart;
    protected RC3DPieChart OpportunityCountChart;
    protected RC3DPieChart OpportunityAmountChart;

    protected RCLabel RCLabelOpenLeadCount;
    protected RCLabel RCLabelLostLeadCount;
    protected RCLabel RCLabelQualifiedLeadCount;
    protected RCLabel RCLabelTotalLeadCount;
    protected RCDBNumberLabel RCDBNLabelOpenLeadCount;
    protected RCDBNumberLabel RCDBNLabelLostLeadCount;
    protected RCDBNumberLabel RCDBNLabelQualifiedLeadCount;
    protected RCDBNumberLabel RCDBNLabelTotalLeadCount;

    protected RCLabel RCLabelOpenLeadAmount;
    protected RCLabel RCLabelLostLeadAmount;
    protected RCLabel RCLabelQualifiedLeadAmount;
    protected RCLabel RCLabelTotalLeadAmount;
    protected RCLabel RCLabelOpenLeadAmountFX;
    protected RCLabel RCLabelLostLeadAmountFX;
    protected RCLabel RCLabelQualifiedLeadAmountFX;
    protected RCLabel RCLabelTotalLeadAmountFX;
    protected RCDBNumberLabel RCDBNLabelOpenLeadAmount;
    protected RCDBNumberLabel RCDBNLabelLostLeadAmount;
    protected RCDBNumberLabel RCDBNLabelQualifiedLeadAmount;
    protected RCDBNumberLabel RCDBNLabelTotalLeadAmount;
    protected RCDBNumberLabel RCDBNLabelFXOpenLeadAmount;
    protected RCDBNumberLabel RCDBNLabelFXLostLeadAmount;
    protected RCDBNumberLabel RCDBNLabelFXQualifiedLeadAmount;
    protected RCDBNumberLabel RCDBNLabelFXTotalLeadAmount;

    protected RCLabel RCLabelOpenOpportunityCount;
    protected RCLabel RCLabelSoldOpportunityCount;
    protected RCLabel RCLabelLostOpportunityCount;
    protected RCLabel RCLabelTotalOpportunityCount;
    protected RCDBNumberLabel RCDBNLabelOpenOpportunityCount;
    protected RCDBNumberLabel RCDBNLabelSoldOpportunityCount;
    protected RCDBNumberLabel RCDBNLabelLostOpportunityCount;
    protected RCDBNumberLabel RCDBNLabelTotalOpportunityCount;

    protected RCLabel RCLabelOpenOpportunityAmount;
    protected RCLabel RCLabelSoldOpportunityAmount;
    protected RCLabel RCLabelLostOpportunityAmount;
    protected RCLabel RCLabelTotalOpportunityAmount;
    protected RCLabel RCLabelSoldOpportunityAmountFX;
    protected RCLabel RCLabelOpenOpportunityAmountFX;
    protected RCLabel RCLabelLostOpportunityAmountFX;
    protected RCLabel RCLabelTotalOpportunityAmountFX;
    protected RCDBNumberLabel RCDBNLabelOpenOpportunityAmount;
    protected RCDBNumberLabel RCDBNLabelSoldOpportunityAmount;
    protected RCDBNumberLabel RCDBNLabelLostOpportunityAmount;
    protected RCDBNumberLabel RCDBNLabelTotalOpportunityAmount;
    protected RCDBNumberLabel RCDBNLabelFXSoldOpportunityAmount;
    protected RCDBNumberLabel RCDBNLabelFXOpenOpportunityAmount;
    protected RCDBNumberLabel RCDBNLabelFXLostOpportunityAmount;
    protected RCDBNumberLabel RCDBNLabelFXTotalOpportunityAmount;

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();

        RcLangBagExtSaleSumMainInfo = new LanguageBagExtender();
        RcLangBagExtSaleSumMainInfo.ID = "RcLangBagExtSaleSumMainInfo";
        Controls.Add(RcLangBagExtSaleSumMainInfo);
        Controls.Add(new LiteralControl("\r\n"));

        updSaleSumMainInfo = new UpdatePanel();
        updSaleSumMainInfo.ContentTemplate = new CompiledTemplateBuilder(BuildMainContent);
        updSaleSumMainInfo.ID = "updSaleSumMainInfo";
        Controls.Add(updSaleSumMainInfo);
    }

    #region  Layout
    private void BuildMainContent(Control container)
    {
        inputCode = new HiddenField();
        inputCode.TemplateControl = this;
        inputCode.ID = "inputCode";
        container.Controls.Add(inputCode);

        RCDGrpLead = CreateGroup("RCDGrpLead", null, BuildLeadContent);
        RCDGrpOpportunity = CreateGroup("RCDGrpOpportunity", null, BuildOpportunityContent);

        container.Controls.Add(new LiteralControl("<table><tr><td>"));
        container.Controls.Add(RCDGrpLead);
        container.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        container.Controls.Add(RCDGrpOpportunity);
        container.Controls.Add(new LiteralControl("</td></tr></table>"));
    }

    private void BuildLeadContent(Control container)
    {
        RCDGrpLeadCount = CreateGroup("RCDGrpLeadCount", "_Lead Count", BuildLeadCountContent);
        RCDGrpLeadAmount = CreateGroup("RCDGrpLeadAmount", "_Lead Amountt", BuildLeadAmountContent);
        AddSideBySide(container, RCDGrpLeadCount, RCDGrpLeadAmount);
    }

    private void BuildOpportunityContent(Control container)
    {
        RCDGrpOpportunityCount = CreateGroup("RCDGrpOpportunityCount", "_Opportunity Count", BuildOpportunityCountContent);
        RCDGrpOpportunityAmount = CreateGroup("RCDGrpOpportunityAmount", "_Opportunity Count", BuildOpportunityAmountContent);
        AddSideBySide(container, RCDGrpOpportunityCount, RCDGrpOpportunityAmount);
    }

    private void BuildLeadCountContent(Control container)
    {
        LeadCountChart = CreateChart("LeadCountChart");
        tblLeadQuantityInfo = CreateTable("tblLeadQuantityInfo", LeadCountChart);

        RCLabelOpenLeadCount = CreateCaptionLabel("OpenLeadCount", "RCLabelOpenLeadCount", null);
        RCDBNLabelOpenLeadCount = CreateValueLabel("OpenLeadCount", "RCDBNLabelOpenLeadCount");
        AddValueRow(tblLeadQuantityInfo, RowHighlight, RCLabelOpenLeadCount, RCDBNLabelOpenLeadCount);

        RCLabelLostLeadCount = CreateCaptionLabel("LostLeadCount", "RCLabelLostLeadCount", null);
        RCDBNLabelLostLeadCount = CreateValueLabel("LostLeadCount", "RCDBNLabelLostLeadCount");
        AddValueRow(tblLeadQuantityInfo, null, RCLabelLostLeadCount, RCDBNLabelLostLeadCount);

        RCLabelQualifiedLeadCount = CreateCaptionLabel("QualifiedLeadCount", "RCLabelQualifiedLeadCount", null);
        RCDBNLabelQualifiedLeadCount = CreateValueLabel("QualifiedLeadCount", "RCDBNLabelQualifiedLeadCount");
        AddValueRow(tblLeadQuantityInfo, RowHighlight, RCLabelQualifiedLeadCount, RCDBNLabelQualifiedLeadCount);

        RCLabelTotalLeadCount = CreateCaptionLabel("TotalLeadCount", "RCLabelTotalLeadCount", null);
        RCDBNLabelTotalLeadCount = CreateValueLabel("TotalLeadCount", "RCDBNLabelTotalLeadCount");
        AddValueRow(tblLeadQuantityInfo, TotalRowHighlight, RCLabelTotalLeadCount, RCDBNLabelTotalLeadCount);

        container.Controls.Add(tblLeadQuantityInfo);
    }

    private void BuildLeadAmountContent(Control container)
    {
        LeadAmountChart = CreateChart("LeadAmountChart");
        tblLeadAmountInfo = CreateTable("tblLeadAmountInfo", LeadAmountChart);

        RCLabelOpenLeadAmount = CreateCaptionLabel("OpenLeadAmount", "RCLabelOpenLeadAmount", DefaultCaptionText);
        RCDBNLabelOpenLeadAmount = CreateValueLabel("OpenLeadAmount", "RCDBNLabelOpenLeadAmount");
        AddValueRow(tblLeadAmountInfo, RowHighlight, RCLabelOpenLeadAmount, RCDBNLabelOpenLeadAmount);

        RCLabelLostLeadAmount = CreateCaptionLabel("LostLeadAmount", "RCLabelLostLeadAmount", DefaultCaptionText);
        RCDBNLabelLostLeadAmount = CreateValueLabel("LostLeadAmount", "RCDBNLabelLostLeadAmount");
        AddValueRow(tblLeadAmountInfo, null, RCLabelLostLeadAmount, RCDBNLabelLostLeadAmount);

        RCLabelQualifiedLeadAmount = CreateCaptionLabel("QualifiedLeadAmount", "RCLabelQualifiedLeadAmount", DefaultCaptionText);
        RCDBNLabelQualifiedLeadAmount = CreateValueLabel("QualifiedLeadAmount", "RCDBNLabelQualifiedLeadAmount");
        AddValueRow(tblLeadAmountInfo, RowHighlight, RCLabelQualifiedLeadAmount, RCDBNLabelQualifiedLeadAmount);

        RCLabelTotalLeadAmount = CreateCaptionLabel("TotalLeadAmount", "RCLabelTotalLeadAmount", DefaultCaptionText);
        RCDBNLabelTotalLeadAmount = CreateValueLabel("TotalLeadAmount", "RCDBNLabelTotalLeadAmount");
        AddValueRow(tblLeadAmountInfo, TotalRowHighlight, RCLabelTotalLeadAmount, RCDBNLabelTotalLeadAmount);

        tblLeadAmountInfo.Rows.Add(new HtmlTableRow());

        RCLabelOpenLeadAmountFX = CreateCaptionLabel("FXOpenLeadAmount", "RCLabelOpenLeadAmountFX", DefaultCaptionText);
        RCDBNLabelFXOpenLeadAmount = CreateValueLabel("FXOpenLeadAmount", "RCDBNLabelFXOpenLeadAmount");
        AddValueRow(tblLeadAmountInfo, RowHighlight, RCLabelOpenLeadAmountFX, RCDBNLabelFXOpenLeadAmount);

        RCLabelLostLeadAmountFX = CreateCaptionLabel("FXLostLeadAmount", "RCLabelLostLeadAmountFX", DefaultCaptionText);
        RCDBNLabelFXLostLeadAmount = CreateValueLabel("FXLostLeadAmount", "RCDBNLabelFXLostLeadAmount");
        AddValueRow(tblLeadAmountInfo, null, RCLabelLostLeadAmountFX, RCDBNLabelFXLostLeadAmount);

        RCLabelQualifiedLeadAmountFX = CreateCaptionLabel("FXQualifiedLeadAmount", "RCLabelQualifiedLeadAmountFX", DefaultCaptionText);
        RCDBNLabelFXQualifiedLeadAmount = CreateValueLabel("FXQualifiedLeadAmount", "RCDBNLabelFXQualifiedLeadAmount");
        AddValueRow(tblLeadAmountInfo, RowHighlight, RCLabelQualifiedLeadAmountFX, RCDBNLabelFXQualifiedLeadAmount);

        RCLabelTotalLeadAmountFX = CreateCaptionLabel("FXTotalLeadAmount", "RCLabelTotalLeadAmountFX", DefaultCaptionText);
        RCDBNLabelFXTotalLeadAmount = CreateValueLabel("FXTotalLeadAmount", "RCDBNLabelFXTotalLeadAmount");
        AddValueRow(tblLeadAmountInfo, TotalRowHighlight, RCLabelTotalLeadAmountFX, RCDBNLabelFXTotalLeadAmount);

        container.Controls.Add(tblLeadAmountInfo);
    }

    private void BuildOpportunityCountContent(Control container)
    {
        OpportunityCountChart = CreateChart("OpportunityCountChart");
        tblOpportunityQuantityInfo = CreateTable("tblOpportunityQuantityInfo", OpportunityCountChart);

        RCLabelOpenOpportunityCount = CreateCaptionLabel("OpenOpportunityCount", "RCLabelOpenOpportunityCount", DefaultCaptionText);
        RCDBNLabelOpenOpportunityCount = CreateValueLabel("OpenOpportunityCount", "RCDBNLabelOpenOpportunityCount");
        AddValueRow(tblOpportunityQuantityInfo, RowHighlight, RCLabelOpenOpportunityCount, RCDBNLabelOpenOpportunityCount);

        RCLabelSoldOpportunityCount = CreateCaptionLabel("SoldOpportunityCount", "RCLabelSoldOpportunityCount", DefaultCaptionText);
        RCDBNLabelSoldOpportunityCount = CreateValueLabel("SoldOpportunityCount", "RCDBNLabelSoldOpportunityCount");
        AddValueRow(tblOpportunityQuantityInfo, null, RCLabelSoldOpportunityCount, RCDBNLabelSoldOpportunityCount);

        RCLabelLostOpportunityCount = CreateCaptionLabel("LostOpportunityCount", "RCLabelLostOpportunityCount", DefaultCaptionText);
        RCDBNLabelLostOpportunityCount = CreateValueLabel("LostOpportunityCount", "RCDBNLabelLostOpportunityCount");
        AddValueRow(tblOpportunityQuantityInfo, RowHighlight, RCLabelLostOpportunityCount, RCDBNLabelLostOpportunityCount);

        RCLabelTotalOpportunityCount = CreateCaptionLabel("TotalOpportunityCount", "RCLabelTotalOpportunityCount", DefaultCaptionText);
        RCDBNLabelTotalOpportunityCount = CreateValueLabel("TotalOpportunityCount", "RCDBNLabelTotalOpportunityCount");
        AddValueRow(tblOpportunityQuantityInfo, TotalRowHighlight, RCLabelTotalOpportunityCount, RCDBNLabelTotalOpportunityCount);

        container.Controls.Add(tblOpportunityQuantityInfo);
    }

    private void BuildOpportunityAmountContent(Control container)
    {
        OpportunityAmountChart = CreateChart("OpportunityAmountChart");
        tblOpportunityAmountInfo = CreateTable("tblOpportunityAmountInfo", OpportunityAmountChart);

        RCLabelOpenOpportunityAmount = CreateCaptionLabel("OpenOpportunityAmount", "RCLabelOpenOpportunityAmount", DefaultCaptionText);
        RCDBNLabelOpenOpportunityAmount = CreateValueLabel("OpenOpportunityAmount", "RCDBNLabelOpenOpportunityAmount");
        AddValueRow(tblOpportunityAmountInfo, RowHighlight, RCLabelOpenOpportunityAmount, RCDBNLabelOpenOpportunityAmount);

        RCLabelSoldOpportunityAmount = CreateCaptionLabel("SoldOpportunityAmount", "RCLabelSoldOpportunityAmount", DefaultCaptionText);
        RCDBNLabelSoldOpportunityAmount = CreateValueLabel("SoldOpportunityAmount", "RCDBNLabelSoldOpportunityAmount");
        AddValueRow(tblOpportunityAmountInfo, null, RCLabelSoldOpportunityAmount, RCDBNLabelSoldOpportunityAmount);

        RCLabelLostOpportunityAmount = CreateCaptionLabel("LostOpportunityAmount", "RCLabelLostOpportunityAmount", DefaultCaptionText);
        RCDBNLabelLostOpportunityAmount = CreateValueLabel("LostOpportunityAmount", "RCDBNLabelLostOpportunityAmount");
        AddValueRow(tblOpportunityAmountInfo, RowHighlight, RCLabelLostOpportunityAmount, RCDBNLabelLostOpportunityAmount);

        RCLabelTotalOpportunityAmount = CreateCaptionLabel("TotalOpportunityAmount", "RCLabelTotalOpportunityAmount", DefaultCaptionText);
        RCDBNLabelTotalOpportunityAmount = CreateValueLabel("TotalOpportunityAmount", "RCDBNLabelTotalOpportunityAmount");
        AddValueRow(tblOpportunityAmountInfo, TotalRowHighlight, RCLabelTotalOpportunityAmount, RCDBNLabelTotalOpportunityAmount);

        tblOpportunityAmountInfo.Rows.Add(new HtmlTableRow());

        RCLabelSoldOpportunityAmountFX = CreateCaptionLabel("FXSoldOpportunityAmount", "RCLabelSoldOpportunityAmountFX", DefaultCaptionText);
        RCDBNLabelFXSoldOpportunityAmount = CreateValueLabel("FXSoldOpportunityAmount", "RCDBNLabelFXSoldOpportunityAmount");
        AddValueRow(tblOpportunityAmountInfo, RowHighlight, RCLabelSoldOpportunityAmountFX, RCDBNLabelFXSoldOpportunityAmount);

        RCLabelOpenOpportunityAmountFX = CreateCaptionLabel("FXOpenOpportunityAmount", "RCLabelOpenOpportunityAmountFX", DefaultCaptionText);
        RCDBNLabelFXOpenOpportunityAmount = CreateValueLabel("FXOpenOpportunityAmount", "RCDBNLabelFXOpenOpportunityAmount");
        AddValueRow(tblOpportunityAmountInfo, null, RCLabelOpenOpportunityAmountFX, RCDBNLabelFXOpenOpportunityAmount);

        RCLabelLostOpportunityAmountFX = CreateCaptionLabel("FXLostOpportunityAmount", "RCLabelLostOpportunityAmountFX", DefaultCaptionText);
        RCDBNLabelFXLostOpportunityAmount = CreateValueLabel("FXLostOpportunityAmount", "RCDBNLabelFXLostOpportunityAmount");
        AddValueRow(tblOpportunityAmountInfo, RowHighlight, RCLabelLostOpportunityAmountFX, RCDBNLabelFXLostOpportunityAmount);

        RCLabelTotalOpportunityAmountFX = CreateCaptionLabel("FXTotalOpportunityAmount", "RCLabelTotalOpportunityAmountFX", DefaultCaptionText);
        RCDBNLabelFXTotalOpportunityAmount = CreateValueLabel("FXTotalOpportunityAmount", "RCDBNLabelFXTotalOpportunityAmount");
        AddValueRow(tblOpportunityAmountInfo, TotalRowHighlight, RCLabelTotalOpportunityAmountFX, RCDBNLabelFXTotalOpportunityAmount);

        container.Controls.Add(tblOpportunityAmountInfo);
    }
    #endregion

    #region  Layout Helpers
    private static void AddSideBySide(Control container, Control left, Control right)
    {
        container.Controls.Add(new LiteralControl("<table><tr><td style=\"vertical-align:top\">"));
        container.Controls.Add(left);
        container.Controls.Add(new LiteralControl("</td><td style=\"vertical-align:top\">"));
        container.Controls.Add(right);
        container.Controls.Add(new LiteralControl("</td></tr></table>"));
    }

    private DGroup CreateGroup(string id, string caption, BuildTemplateMethod buildContent)
    {
        DGroup group = new DGroup();
        group.TemplateControl = this;
        group.ApplyStyleSheetSkin(Page);
        group.ID = id;
        if (caption != null)
        {
            group.GroupCaption = caption;
        }
        group.Width = Unit.Percentage(100);
        group.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(buildContent);
        return group;
    }

    private RC3DPieChart CreateChart(string id)
    {
        RC3DPieChart chart = new RC3DPieChart();
        chart.ApplyStyleSheetSkin(Page);
        chart.ID = id;
        chart.ChartImagesPath = ChartImageFolder;
        chart.Width = Unit.Pixel(350);
        return chart;
    }

    private HtmlTable CreateTable(string id, Control chart)
    {
        HtmlTable table = new HtmlTable();
        table.TemplateControl = this;
        table.ID = id;
        table.Width = "100%";
        table.CellPadding = 3;
        table.CellSpacing = 3;

        HtmlTableCell chartCell = new HtmlTableCell("td");
        chartCell.ColSpan = 2;
        chartCell.Controls.Add(chart);

        HtmlTableRow chartRow = new HtmlTableRow();
        chartRow.Cells.Add(chartCell);
        table.Rows.Add(chartRow);
        return table;
    }

    private RCLabel CreateCaptionLabel(string popKey, string id, string text)
    {
        RCLabel label = new RCLabel();
        label.ApplyStyleSheetSkin(Page);
        label.UIPOPKey = popKey;
        label.ID = id;
        if (text != null)
        {
            label.Text = text;
        }
        return label;
    }

    private RCDBNumberLabel CreateValueLabel(string popKey, string id)
    {
        RCDBNumberLabel label = new RCDBNumberLabel();
        label.ApplyStyleSheetSkin(Page);
        label.UIPOPKey = popKey;
        label.ID = id;
        return label;
    }

    private static void AddValueRow(HtmlTable table, string cssClass, RCLabel caption, RCDBNumberLabel value)
    {
        HtmlTableRow row = new HtmlTableRow();
        if (cssClass != null)
        {
            row.Attributes["class"] = cssClass;
        }

        HtmlTableCell captionCell = new HtmlTableCell("td");
        captionCell.Controls.Add(caption);
        row.Cells.Add(captionCell);

        HtmlTableCell valueCell = new HtmlTableCell("td");
        valueCell.Attributes["style"] = "text-align: right";
        valueCell.Controls.Add(value);
        row.Cells.Add(valueCell);

        table.Rows.Add(row);
    }
    #endregion
}
