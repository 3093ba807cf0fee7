/*
 * Renders up to four report charts for a current account, picked by name from a list handed in
 * through SetData. SetData keeps the input criteria and chart list in ViewState, and the language
 * captions are copied there once the language bag is ready. In OnPreRender each requested chart is
 * loaded from ChartControl.ascx, placed in the next empty panel and configured. Each chart gets a
 * callback that fetches its table from the business layer by chart name and the stored input.
 * Amount formats append the currency name that DoFormLoad reads.
 */
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Shared.Styles;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Resource.Common;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

[BWFProgram(11), BWFModule(44)]
public partial class NUserControls_NPTemelSet_B2B_Reports_ChartOfCurrAccountGraphic : RCBusinessUserControl, Dorlevel.WEB.UI.Part.IDataProcess
{
    /// <summary>
    /// Kept in ViewState so the criteria survive postbacks; null until SetData assigns it.
    /// </summary>
    private IDOfCurrOpenAccountGraphic InputData
    {
        get { return RCCoreLib.Assigned(ViewState["InputData"]) ? (IDOfCurrOpenAccountGraphic)ViewState["InputData"] : null; }
        set { ViewState["InputData"] = value; }
    }

    /// <summary>
    /// Names of the charts to draw; null means no chart is built.
    /// </summary>
    private List<string> ChartList
    {
        get { return RCCoreLib.Assigned(ViewState["ChartList"]) ? (List<string>)ViewState["ChartList"] : null; }
        set { ViewState["ChartList"] = value; }
    }

    private string Quantity
    {
        get { return RCCoreLib.Assigned(ViewState["Quantity"]) ? ViewState["Quantity"].ToString() : string.Empty; }
        set { ViewState["Quantity"] = value; }
    }

    private string Amount
    {
        get { return RCCoreLib.Assigned(ViewState["Amount"]) ? ViewState["Amount"].ToString() : string.Empty; }
        set { ViewState["Amount"] = value; }
    }

    private string Month
    {
        get { return RCCoreLib.Assigned(ViewState["Month"]) ? ViewState["Month"].ToString() : string.Empty; }
        set { ViewState["Month"] = value; }
    }

    /// <summary>
    /// Each panel starts with exactly one whitespace literal from CreatePanel, so a count of 1
    /// marks it as empty. Panels fill in the order pnl, pnl2, pnl3, pnl4, giving a two-by-two grid
    /// in the designer table.
    /// </summary>
    private Control CreateChartControl()
    {
        Control chartControl = LoadControl("ChartControl.ascx");

        if (pnl.Controls.Count == 1)
            pnl.Controls.Add(chartControl);
        else if (pnl2.Controls.Count == 1)
            pnl2.Controls.Add(chartControl);
        else if (pnl3.Controls.Count == 1)
            pnl3.Controls.Add(chartControl);
        else if (pnl4.Controls.Count == 1)
            pnl4.Controls.Add(chartControl);

        return chartControl;
    }

    /// <summary>
    /// Fetches all eleven captions on every call and returns the one at index.
    /// </summary>
    private string SetTitleAppearance(int index)
    {
        List<LanguageResource> resourceLP = new List<LanguageResource>();
        resourceLP.Add(new LanguageResource(44, 1445));
        resourceLP.Add(new LanguageResource(44, 1444));
        resourceLP.Add(new LanguageResource(44, 1487));
        resourceLP.Add(new LanguageResource(44, 1486));
        resourceLP.Add(new LanguageResource(44, 1209));
        resourceLP.Add(new LanguageResource(244));
        resourceLP.Add(new LanguageResource(44, 1341));
        resourceLP.Add(new LanguageResource(44, 1342));
        resourceLP.Add(new LanguageResource(44, 1343));
        resourceLP.Add(new LanguageResource(44, 1344));
        resourceLP.Add(new LanguageResource(44, 1345));

        var result = LanguageContext.GetResources(SLP.GetLogonDetails()[0], resourceLP);
        // Indexes 0 and 1 are plain titles. Higher indexes are format strings whose placeholder
        // takes the caption at 4 plus the criteria value. For example, index 2 with Criteria 1
        // formats result[2] with result[5].
        return index > 1 ? string.Format(result.ElementAt(index), result.ElementAt(4 + (int)this.InputData.Criteria)) : result.ElementAt(index);
    }

    private readonly LanguageResource fQuantity = new LanguageResource(623);
    private readonly LanguageResource fAmount = new LanguageResource(1690);
    private readonly LanguageResource fMonth = new LanguageResource(4260);

    private string fExchangeName = "";

    private string FormatingStringAsAmount
    {
        // Infragistics label template. With an NDS amount precision of 2 it yields
        // "<DATA_VALUE:0,0.00> " followed by the currency name.
        get { return "<DATA_VALUE:0,0." + GetZerosInNDSFormat(NDSType.Amount) + "> " + fExchangeName; }
    }

    private string GetFxName()
    {
        return (InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetFxInfoForCrm") as KURDAL).FxName;
    }
    private string GetZerosInNDSFormat(NDSType ndsType)
    {
        string result = string.Empty;

        // Appends one "0" for each decimal digit that NDS sets for the given type, so a precision
        // of 0 gives an empty string.
        for (byte i = 0, zeroCount = NDS[ndsType]; i < zeroCount; i++)
            result += "0";

        return result;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Amount formats built later in OnPreRender read this name.
        fExchangeName = GetFxName();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Charts are rebuilt on each request from the list kept in ViewState, because dynamically
        // loaded controls are not kept between requests.
        if (RCCoreLib.Assigned(ChartList))
        {
            // One variable is reused; each block configures a new control and leaves it in its
            // panel.
            IChartControl c = null;
            if (ChartList.Contains("MonthlySalesQuantities"))
            {
                c = (IChartControl)CreateChartControl();
                // Month labels go through MonthRenderer, which turns the series label number into
                // a localized month name.
                c.XAxisLabelsFormat = "<MONTH_LABEL>";
                c.AddLabelHashTable("MONTH_LABEL", new MonthRenderer());
                c.ChartType = ChartType.ColumnChart;
                c.ChartName = "MonthlySalesQuantities";
                c.HeaderLabel = SetTitleAppearance(0);
                c.TitleTopText = Quantity;
                c.TitleBottomText = Month;
                // The chart raises this with its ChartName, and the name selects which data table
                // the business layer returns.
                c.OnGetReportDataTable += ctrl_OnGetReportDataTable;
            }
            if (ChartList.Contains("MonthlySalesAmount"))
            {
                c = (IChartControl)CreateChartControl();
                c.XAxisLabelsFormat = "<MONTH_LABEL>";
                c.AddLabelHashTable("MONTH_LABEL", new MonthRenderer());
                c.ChartType = ChartType.ColumnChart;
                c.ChartName = "MonthlySalesAmount";
                c.HeaderLabel = SetTitleAppearance(1);
                c.TitleTopText = Amount;
                c.TitleBottomText = Month;
                // The amount chart uses the currency format for both the Y-axis labels and the
                // tooltips.
                c.YAxisLabelsFormat = FormatingStringAsAmount;
                c.ToolTipFormatString = FormatingStringAsAmount;
                c.OnGetReportDataTable += ctrl_OnGetReportDataTable;
            }
            if (ChartList.Contains("BasedQuantities"))
            {
                c = (IChartControl)CreateChartControl();
                // The doughnut charts skip month labels and show a legend instead.
                c.ChartType = ChartType.DoughnutChart;
                c.ChartName = "BasedQuantities";
                c.LegendVisible = true;
                c.HeaderLabel = SetTitleAppearance(2);
                c.OnGetReportDataTable += ctrl_OnGetReportDataTable;
            }
            if (ChartList.Contains("BasedAmount"))
            {
                c = (IChartControl)CreateChartControl();
                c.ChartType = ChartType.DoughnutChart;
                c.ChartName = "BasedAmount";
                c.LegendVisible = true;
                c.HeaderLabel = SetTitleAppearance(3);
                c.ToolTipFormatString = FormatingStringAsAmount;
                c.OnGetReportDataTable += ctrl_OnGetReportDataTable;
            }
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Registers the three captions so DoAfterLanguageBagReady can read them back.
        LangGrp group = rcLangBag.AddGroup("group");
        group.AddCodeRes("Quantity", fQuantity);
        group.AddCodeRes("Amount", fAmount);
        group.AddCodeRes("Month", fMonth);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // Captions are cached in ViewState so OnPreRender can use them as axis titles.
        Quantity = LanguageBagExtender.GetCaption(fQuantity);
        Amount = LanguageBagExtender.GetCaption(fAmount);
        Month = LanguageBagExtender.GetCaption(fMonth);
    }

    private DataTable ctrl_OnGetReportDataTable(string Name)
    {
        // Every chart shares this handler, and only Name changes the query.
        return (DataTable)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.B2B.CURRENT_ACCOUNT_GRAPIC_DM, "GetDataTable", InputData, Name);
    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));
        // The casts require partData[0] to be the criteria object and partData[1] a string list of
        // chart names. A wrong type throws InvalidCastException.
        InputData = (IDOfCurrOpenAccountGraphic)partData[0];
        ChartList = (List<string>)partData[1];
    }

    /// <summary>
    /// Maps a series label from 1 to 12 to the localized name of that month, using resources 112 to
    /// 123 of group 42. For example, label 3 returns result[2], which is resource 114.
    /// </summary>
    private class MonthRenderer : IRenderLabel
    {
        public String ToString(Hashtable context)
        {
            // Convert.ToInt32 throws when the label is not numeric.
            int index = Convert.ToInt32(context["SERIES_LABEL"]);
            string monthName = string.Empty;

            List<LanguageResource> resourcesList = new List<LanguageResource>();
            for (int i = 0; i < 12; i++)
            {
                resourcesList.Add(new LanguageResource(42, 112 + i));
            }
            var result = LanguageContext.GetResources(SLP.GetLogonDetails()[0], resourcesList);
            // Only a value from 1 to 12 matches. Any other number leaves monthName empty.
            for (int i = 1; i < 13; i++)
            {
                if (index == i)
                {
                    monthName = result[i - 1];
                }
            }
            return monthName;
        }
    }
}
