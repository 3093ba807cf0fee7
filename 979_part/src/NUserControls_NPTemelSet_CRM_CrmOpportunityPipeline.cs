/*
 * Builds the control tree of a CRM opportunity pipeline view in code, mirroring what markup would
 * declare. FrameworkInitialize adds a conditional UpdatePanel whose content template, when
 * instantiated, lays out an actions band, a column-chart area with a per-sales-stage DataList, and
 * a pie-chart area, assigning the class's fields as it goes. PrepareControl ties each created
 * control to this template control, applies the page skin and sets its ID. Each DataList row reads
 * the SALESLEVEL, TOTAL, WTOTAL and OPPCOUNT columns from its bound DataRowView through
 * DataBinding handlers.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Drawing;
using System.Data;
using System.Web.UI;
using WebControls = System.Web.UI.WebControls;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;



using Infragistics.WebUI.UltraWebChart;



public partial class NUserControls_NPTemelSet_CRM_CrmOpportunityPipeline

{
    protected override void FrameworkInitialize()
    {
        // The base call runs first so the control collection is ready before the panel is added.
        base.FrameworkInitialize();

        UPOpportunityChart = new System.Web.UI.UpdatePanel();
        // BuildChartContent runs when the panel instantiates its template, not here, so the fields
        // it assigns stay unset until then.
        UPOpportunityChart.ContentTemplate = new CompiledTemplateBuilder(BuildChartContent);
        UPOpportunityChart.ID = "UPOpportunityChart";
        // In Conditional mode the panel refreshes on an asynchronous postback only when one of its
        // triggers or child controls posts back, or when Update is called.
        UPOpportunityChart.UpdateMode = UpdatePanelUpdateMode.Conditional;
        Controls.Add(UPOpportunityChart);
        Controls.Add(new LiteralControl("\r\n"));
    }

    /// <summary>
    /// Returns the same instance typed as T, so a call can wrap a constructor and assign the result
    /// in one expression.
    /// </summary>
    private T PrepareControl<T>(T control, string id) where T : Control
    {
        control.TemplateControl = this;
        control.ApplyStyleSheetSkin(Page);
        control.ID = id;
        return control;
    }

    /// <summary>
    /// Gives the panel a single newline child, so chart host panels start with only whitespace
    /// content.
    /// </summary>
    private WebControls.Panel CreatePanel(string id)
    {
        WebControls.Panel panel = PrepareControl(new WebControls.Panel(), id);
        panel.Controls.Add(new LiteralControl("\r\n"));
        return panel;
    }

    /// <summary>
    /// Receives the UpdatePanel's content container; the column area and pie area are stacked
    /// inside one table cell below the actions band.
    /// </summary>
    private void BuildChartContent(Control container)
    {
        PageActions = PrepareControl(new Dorlevel.WEB.UI.ActionsBand(), "PageActions");

        container.Controls.Add(new LiteralControl("\r\n"));
        container.Controls.Add(PageActions);
        container.Controls.Add(new LiteralControl("\r\n<table width=\"100%\">\r\n<tr>\r\n<td valign=\"top\">\r\n"));
        container.Controls.Add(BuildColumnChartArea());
        container.Controls.Add(new LiteralControl("\r\n"));
        container.Controls.Add(BuildPieChartArea());
        container.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
    }

    /// <summary>
    /// Lays out a two-cell table: the chart panel on the left and the detail list on the right,
    /// padded 40px down.
    /// </summary>
    private WebControls.Panel BuildColumnChartArea()
    {
        PanelPipelineColumnChart = CreatePanel("PanelPipelineColumnChart");
        PanelPipelineColumnChart.Width = new WebControls.Unit(100d, WebControls.UnitType.Percentage);

        dlPipelineDetailInfo = PrepareControl(new WebControls.DataList(), "dlPipelineDetailInfo");
        // The header template opens an HTML table and the footer template closes it, so the two
        // must stay paired.
        dlPipelineDetailInfo.HeaderTemplate = new CompiledTemplateBuilder(BuildDetailHeader);
        dlPipelineDetailInfo.ItemTemplate = new CompiledTemplateBuilder(BuildDetailItem);
        dlPipelineDetailInfo.FooterTemplate = new CompiledTemplateBuilder(BuildDetailFooter);
        dlPipelineDetailInfo.Width = new WebControls.Unit(100d, WebControls.UnitType.Percentage);
        // ItemDataBound fires after each item's DataBind, so by then the child labels' DataBinding
        // handlers have already filled their text.
        dlPipelineDetailInfo.ItemDataBound += new WebControls.DataListItemEventHandler(DetailList_OnItemDataBound);

        ColumnChartDetailArea = PrepareControl(new WebControls.Panel(), "ColumnChartDetailArea");
        ColumnChartDetailArea.Controls.Add(new LiteralControl("\r\n"));
        ColumnChartDetailArea.Controls.Add(dlPipelineDetailInfo);
        ColumnChartDetailArea.Controls.Add(new LiteralControl("\r\n"));

        ColumnChartArea = PrepareControl(new WebControls.Panel(), "ColumnChartArea");
        ColumnChartArea.Controls.Add(new LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\">\r\n<tr>\r\n<td valign=\"top\">\r\n"));
        ColumnChartArea.Controls.Add(PanelPipelineColumnChart);
        ColumnChartArea.Controls.Add(new LiteralControl("\r\n</td>\r\n<td valign=\"top\" style=\"padding-top: 40px; width: 100%\">\r\n"));
        ColumnChartArea.Controls.Add(ColumnChartDetailArea);
        ColumnChartArea.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
        return ColumnChartArea;
    }

    /// <summary>
    /// Lays out a three-row table: the two chart panels side by side, each title label under its
    /// chart, then the detail panel spanning both columns.
    /// </summary>
    private WebControls.Panel BuildPieChartArea()
    {
        PanelTotalPieChart = CreatePanel("PanelTotalPieChart");
        PanelWTotalPieChart = CreatePanel("PanelWTotalPieChart");
        LabelTotalAmountPieChartTitle = PrepareControl(new Dorlevel.WEB.UI.RCLabel(), "LabelTotalAmountPieChartTitle");
        LabelWTotalAmountPieChartTitle = PrepareControl(new Dorlevel.WEB.UI.RCLabel(), "LabelWTotalAmountPieChartTitle");
        PieChartDetailArea = CreatePanel("PieChartDetailArea");

        PieChartArea = PrepareControl(new WebControls.Panel(), "PieChartArea");
        PieChartArea.Controls.Add(new LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n<tr>\r\n<td style=\"width: 50%;\" align=\"center\">\r\n"));
        PieChartArea.Controls.Add(PanelTotalPieChart);
        PieChartArea.Controls.Add(new LiteralControl("\r\n</td>\r\n<td style=\"width: 50%;\" align=\"center\">\r\n"));
        PieChartArea.Controls.Add(PanelWTotalPieChart);
        PieChartArea.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td align=\"center\">\r\n"));
        PieChartArea.Controls.Add(LabelTotalAmountPieChartTitle);
        PieChartArea.Controls.Add(new LiteralControl("\r\n</td>\r\n<td align=\"center\">\r\n"));
        PieChartArea.Controls.Add(LabelWTotalAmountPieChartTitle);
        PieChartArea.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\" style=\"padding-top: 30px;\">\r\n"));
        PieChartArea.Controls.Add(PieChartDetailArea);
        PieChartArea.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
        return PieChartArea;
    }

    private Dorlevel.WEB.UI.RCLabel CreateHeaderLabel(string id, string text)
    {
        Dorlevel.WEB.UI.RCLabel label = PrepareControl(new Dorlevel.WEB.UI.RCLabel(), id);
        label.Text = text;
        return label;
    }

    /// <summary>
    /// Header cells must stay in the same order as the item and footer cells: sales step, total,
    /// weighted total, opportunity count.
    /// </summary>
    private void BuildDetailHeader(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n<tr>\r\n<th>\r\n"));
        container.Controls.Add(CreateHeaderLabel("headerSalesStep", "Satış Aşamaları"));
        container.Controls.Add(new LiteralControl("\r\n</th>\r\n<th>\r\n"));
        container.Controls.Add(CreateHeaderLabel("headerTotalAmount", "Toplam Miktar"));
        container.Controls.Add(new LiteralControl("\r\n</th>\r\n<th>\r\n"));
        container.Controls.Add(CreateHeaderLabel("headerWTotalAmount", "Ağırlıklı Toplam"));
        container.Controls.Add(new LiteralControl("\r\n</th>\r\n<th>\r\n"));
        container.Controls.Add(CreateHeaderLabel("headerNumberOfOpp", "Fırsat Sayısı"));
        container.Controls.Add(new LiteralControl("\r\n</th>\r\n</tr>\r\n"));
    }

    /// <summary>
    /// Runs once per data row; the repeated IDs do not clash because each DataListItem is a naming
    /// container.
    /// </summary>
    private void BuildDetailItem(Control container)
    {
        WebControls.Label itemSalesStep = PrepareControl(new WebControls.Label(), "itemSalesStep");
        // Text is set only when the item binds, through the handler, not when the template is
        // built.
        itemSalesStep.DataBinding += new EventHandler(ItemSalesStep_DataBinding);

        Dorlevel.WEB.UI.Common.RCDBNumberLabel itemAmount = PrepareControl(new Dorlevel.WEB.UI.Common.RCDBNumberLabel(), "itemAmount");
        itemAmount.DataBinding += new EventHandler(ItemAmount_DataBinding);

        Dorlevel.WEB.UI.Common.RCDBNumberLabel itemWAmount = PrepareControl(new Dorlevel.WEB.UI.Common.RCDBNumberLabel(), "itemWAmount");
        itemWAmount.DataBinding += new EventHandler(ItemWAmount_DataBinding);

        WebControls.Label itemOppCount = PrepareControl(new WebControls.Label(), "itemOppCount");
        itemOppCount.CssClass = "FWNormal";
        // Bold is turned off explicitly so a skin or inherited style does not embolden the count
        // column.
        itemOppCount.Font.Bold = false;
        itemOppCount.DataBinding += new EventHandler(ItemOppCount_DataBinding);

        container.Controls.Add(new LiteralControl("\r\n<tr class=\"DataListItem\">\r\n<td style=\"text-align: left\">\r\n"));
        container.Controls.Add(itemSalesStep);
        container.Controls.Add(new LiteralControl("\r\n</td>\r\n<td align=\"right\">\r\n"));
        container.Controls.Add(itemAmount);
        container.Controls.Add(new LiteralControl("\r\n</td>\r\n<td align=\"right\">\r\n"));
        container.Controls.Add(itemWAmount);
        container.Controls.Add(new LiteralControl("\r\n</td>\r\n<td align=\"right\">\r\n"));
        container.Controls.Add(itemOppCount);
        container.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n"));
    }

    /// <summary>
    /// The label starts with a bracketed placeholder as its Text, not a number.
    /// </summary>
    private Dorlevel.WEB.UI.Common.RCDBNumberLabel CreateFooterLabel(string id, string text)
    {
        Dorlevel.WEB.UI.Common.RCDBNumberLabel label = PrepareControl(new Dorlevel.WEB.UI.Common.RCDBNumberLabel(), id);
        label.Text = text;
        return label;
    }

    /// <summary>
    /// The first cell is left empty so the totals line up under the amount and count columns.
    /// </summary>
    private void BuildDetailFooter(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n<tr>\r\n<td>\r\n</td>\r\n<td align=\"right\">\r\n"));
        container.Controls.Add(CreateFooterLabel("footerTotalAmount", "[Total Amount]"));
        container.Controls.Add(new LiteralControl("\r\n</td>\r\n<td align=\"right\">\r\n"));
        container.Controls.Add(CreateFooterLabel("footerWTotalAmount", "[W. Total Amount]"));
        container.Controls.Add(new LiteralControl("\r\n</td>\r\n<td align=\"right\">\r\n"));
        container.Controls.Add(CreateFooterLabel("footerNumberOfOpp", "[# of Opportunities]"));
        container.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
    }

    /// <summary>
    /// A control in an item template has the DataListItem as its BindingContainer; the cast to
    /// DataRowView holds only when the list is bound to a DataTable or DataView, and any other
    /// source throws InvalidCastException.
    /// </summary>
    private static string GetItemValue(Control control, string column)
    {
        WebControls.DataListItem item = (WebControls.DataListItem)control.BindingContainer;
        // A DBNull value yields an empty string, and a missing column throws from the DataRowView
        // indexer; numbers use the current culture, so 1234.5 becomes "1234,5" under Turkish
        // settings.
        return Convert.ToString(((DataRowView)item.DataItem)[column], CultureInfo.CurrentCulture);
    }

    private void ItemSalesStep_DataBinding(object sender, EventArgs e)
    {
        WebControls.Label label = (WebControls.Label)sender;
        label.Text = GetItemValue(label, "SALESLEVEL");
    }

    private void ItemAmount_DataBinding(object sender, EventArgs e)
    {
        Dorlevel.WEB.UI.Common.RCDBNumberLabel label = (Dorlevel.WEB.UI.Common.RCDBNumberLabel)sender;
        // The decimal setting is applied on every bind, ahead of the number text.
        label.Decimal = NDSDecimal;
        // The amount reaches the label as a culture-formatted string, not as a number.
        label.NumberText = GetItemValue(label, "TOTAL");
    }

    private void ItemWAmount_DataBinding(object sender, EventArgs e)
    {
        Dorlevel.WEB.UI.Common.RCDBNumberLabel label = (Dorlevel.WEB.UI.Common.RCDBNumberLabel)sender;
        label.Decimal = NDSDecimal;
        // Same as the total column but reads the weighted amount from WTOTAL.
        label.NumberText = GetItemValue(label, "WTOTAL");
    }

    private void ItemOppCount_DataBinding(object sender, EventArgs e)
    {
        WebControls.Label label = (WebControls.Label)sender;
        // The count is shown as plain text with no number formatting.
        label.Text = GetItemValue(label, "OPPCOUNT");
    }
}
