/*
 * Builds report charts for the host page: monthly column charts and pie charts, each chosen by
 * name. The host calls SetData to store the input object and the list of chart names in ViewState.
 * The language-bag hooks store localized axis captions in ViewState, and DoFormLoad reads a
 * currency name for amount formats. In OnPreRender, each requested name loads a ChartControl.ascx
 * into the next free panel, sets its titles, label renderers and formats, and subscribes
 * ctrl_OnGetReportDataTable, which fetches that chart's DataTable from the business layer by chart
 * name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;

using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data.Chart;
using Infragistics.UltraChart.Resources;

using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Resource.Common;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFModule(44)]
[BWFProgram(9)]
public class NUserControls_NPTemelSet_B2B_Reports_ChartOfCheckpNoteGraphic : RCBusinessUserControl, IDataProcess
{
    protected LanguageBagExtender rcLangBag;
    protected System.Web.UI.WebControls.Panel pnl;
    protected System.Web.UI.WebControls.Panel pnl2;
    protected System.Web.UI.WebControls.Panel pnl3;
    protected System.Web.UI.WebControls.Panel pnl4;
    protected System.Web.UI.HtmlControls.HtmlTable table;

    #region SessionVariables

    /// <summary>
    /// These resources are registered with the language bag in DoAddManualLanguageResource and
    /// resolved to captions in DoAfterLanguageBagReady.
    /// </summary>
    private readonly LanguageResource fQuantity = new LanguageResource(44, 1522);
    private readonly LanguageResource fAmount = new LanguageResource(1690);
    private readonly LanguageResource fMonth = new LanguageResource(4260);
    /// <summary>
    /// Not persisted. It is refilled in DoFormLoad on every request and appended to the amount
    /// format strings, so it stays empty if read before DoFormLoad runs.
    /// </summary>
    private string fExchangeName = String.Empty;

    /// <summary>
    /// Kept in ViewState so it survives postbacks. It is null until SetData runs, and it is passed
    /// unchanged to the business layer for every chart.
    /// </summary>
    private IDOfCheckPromissoryNoteGraphic InputData
    {
        get { return RCCoreLib.Assigned(ViewState["InputData"]) ? (IDOfCheckPromissoryNoteGraphic)ViewState["InputData"] : null; }
        set { ViewState["InputData"] = value; }
    }

    /// <summary>
    /// When this is null (SetData never called), OnPreRender adds no charts at all.
    /// </summary>
    private List<string> ChartList
    {
        get { return RCCoreLib.Assigned(ViewState["ChartList"]) ? (List<string>)ViewState["ChartList"] : null; }
        set { ViewState["ChartList"] = value; }
    }

    /// <summary>
    /// The caption properties return an empty string until DoAfterLanguageBagReady stores a value.
    /// </summary>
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

    #endregion


    /// <summary>
    /// The chart goes into the first panel, in the order pnl, pnl2, pnl3, pnl4, that holds exactly
    /// one child. Adding the chart raises that count to two, so the next call moves on. For
    /// example, two requested charts land in pnl and pnl2. If no panel qualifies, the control is
    /// still loaded and returned but added nowhere.
    /// </summary>
    private Control CreateChartControl()
    {
        Control result = LoadControl("ChartControl.ascx");

        if (pnl.Controls.Count == 1)
            pnl.Controls.Add(result);
        else if (pnl2.Controls.Count == 1)
            pnl2.Controls.Add(result);
        else if (pnl3.Controls.Count == 1)
            pnl3.Controls.Add(result);
        else if (pnl4.Controls.Count == 1)
            pnl4.Controls.Add(result);

        return result;
    }

    /// <summary>
    /// Loads all four title resources on each call and picks one by position. Indexes 0 to 3 match
    /// the four chart blocks in OnPreRender, and any other index makes ElementAt throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    private string SetTitleAppearance(int index)
    {
        List<LanguageResource> res = new List<LanguageResource>();

        res.Add(new LanguageResource(44, 1442));
        res.Add(new LanguageResource(44, 1440));
        res.Add(new LanguageResource(44, 1443));
        res.Add(new LanguageResource(44, 1441));
        string[] titles = LanguageContext.GetResources(SLP.GetLogonDetailById(0),res);
        return titles.ElementAt(index);
    }

    /// <summary>
    /// Chart label format with a thousands group, the configured number of amount decimals and the
    /// currency name. For example, with two decimals and a currency name X it yields
    /// "&lt;DATA_VALUE:0,0.00&gt; X".
    /// </summary>
    private string FormatingStringAsAmount
    {
        get { return "<DATA_VALUE:0,0." + GetZerosInNDSFormat(Dorlevel.Data.NDSType.Amount) + "> " + fExchangeName; }
    }


    private string GetFxName()
    {
        // Reads only the FxName of the object returned by the business call.
        return (InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetFxInfoForCrm") as Dorlevel.DAL.Common.KURDAL).FxName;        
    }


    private string GetZerosInNDSFormat(Dorlevel.Data.NDSType ndsType)
    {
        string result = string.Empty;

        // i is set once to the configured decimal count and j counts up to it, so the result has
        // exactly that many zeros. For example, 3 gives "000", and 0 gives an empty string,
        // leaving no decimal digits in the format.
        for (byte i = NDS[ndsType], j=0; j < i; j++ )
            result += "0";
 
        return result;
    }


    protected override void DoFormLoad(Object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Fetched here so the currency name is ready when OnPreRender builds the amount formats.
        fExchangeName = GetFxName();
 
    }


    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        IChartControl ctrl;

        // Charts are not kept across postbacks. They are created anew on each request from the
        // names stored in ViewState.
        if (RCCoreLib.Assigned(ChartList))
        {
            // Each block is independent and reuses ctrl. The order of these blocks fixes which
            // panel each chart gets.
            if (ChartList.Contains("MonthlyCheckpNoteNumber"))
            {
                ctrl = (IChartControl)CreateChartControl();
                // MONTH_LABEL is resolved by MonthRenderer, which turns the numeric series label
                // into a localized month name.
                ctrl.XAxisLabelsFormat = "<MONTH_LABEL>";
                ctrl.AddLabelHashTable("MONTH_LABEL", new MonthRenderer());
                ctrl.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;

                ctrl.ChartName = "MonthlyCheckpNoteNumber";
                ctrl.HeaderLabel = SetTitleAppearance(0);
                ctrl.TitleTopText = Quantity;
                ctrl.TitleBottomText = Month;
                ctrl.OnGetReportDataTable += ctrl_OnGetReportDataTable;
            }

            if (ChartList.Contains("MonthlyAmount"))
            {
                ctrl = (IChartControl)CreateChartControl();
                ctrl.XAxisLabelsFormat = "<MONTH_LABEL>";
                ctrl.AddLabelHashTable("MONTH_LABEL", new MonthRenderer());
                ctrl.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;

                ctrl.ChartName = "MonthlyAmount";
                ctrl.HeaderLabel = SetTitleAppearance(1);
                ctrl.TitleTopText = Amount;
                ctrl.TitleBottomText = Month;
                // Only the amount charts use the currency format, on the Y axis and in the
                // tooltip.
                ctrl.YAxisLabelsFormat = FormatingStringAsAmount;
                ctrl.ToolTipFormatString = FormatingStringAsAmount;
                ctrl.OnGetReportDataTable += ctrl_OnGetReportDataTable;
            }

            if (ChartList.Contains("CheckpNoteNumberOnPlace"))
            {
                ctrl = (IChartControl)CreateChartControl();
                // Pie charts show a legend whose item keys are translated by LegendRenderer.
                ctrl.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;

                ctrl.ChartName = "CheckpNoteNumberOnPlace";
                ctrl.LegendVisible = true;
                ctrl.LegendFormat = "<LEGEND_LABEL>";
                ctrl.AddLabelHashTable("LEGEND_LABEL", new LegendRenderer());
                ctrl.HeaderLabel = SetTitleAppearance(2);
                ctrl.OnGetReportDataTable += ctrl_OnGetReportDataTable;
            }

            if (ChartList.Contains("AmountOnPlace"))
            {
                ctrl = (IChartControl)CreateChartControl();
                ctrl.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;

                ctrl.ChartName = "AmountOnPlace";
                ctrl.LegendVisible = true;
                ctrl.LegendFormat = "<LEGEND_LABEL>";
                ctrl.AddLabelHashTable("LEGEND_LABEL", new LegendRenderer());
                ctrl.HeaderLabel = SetTitleAppearance(3);
                ctrl.ToolTipFormatString = FormatingStringAsAmount;
                ctrl.OnGetReportDataTable += ctrl_OnGetReportDataTable;
            }
        }
        
    }


    protected override void DoAddManualLanguageResource(Object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // The keys Quantity, Amount and Month name the captions that DoAfterLanguageBagReady later
        // reads back.
        LangGrp mrgLabelGroup = rcLangBag.AddGroup("group");
        mrgLabelGroup.AddCodeRes("Quantity", fQuantity);        
        mrgLabelGroup.AddCodeRes("Amount", fAmount);
        mrgLabelGroup.AddCodeRes("Month", fMonth);        
    }


    protected override void DoAfterLanguageBagReady(Object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // Stored in ViewState so the captions are available when OnPreRender sets the chart
        // titles.
        Quantity = LanguageBagExtender.GetCaption(fQuantity);
        Amount = LanguageBagExtender.GetCaption(fAmount);
        Month = LanguageBagExtender.GetCaption(fMonth);

    }


    /// <summary>
    /// A single handler serves every chart. The chart's own name arrives as Name and selects the
    /// data set on the business side.
    /// </summary>
    DataTable ctrl_OnGetReportDataTable(string Name)
    {
        return (DataTable)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.B2B.CHECK_PNOTE_GRAPHIC_DM, "GetDataTable", InputData, Name);
    }


    #region IDataProcess

    public void SetData(params Object[] partData)
    {
        // Expects element 0 to be the input object and element 1 the list of chart names. Other
        // types make the casts below throw InvalidCastException.
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));
        InputData = (IDOfCheckPromissoryNoteGraphic)partData[0];
        ChartList = (List<string>)partData[1];
    }

    #endregion

    #region Protected Classes

    /// <summary>
    /// Maps the series label, read as a month number from 1 to 12, to the resources 42/112 to
    /// 42/123. For example, 3 gives resources[2], which is resource 114. Any other number gives an
    /// empty string. All twelve resources are loaded on every label.
    /// </summary>
    class MonthRenderer : IRenderLabel
    {
        #region IRenderLabel Members

        public string ToString(Hashtable context)
        {
            int svalue = Convert.ToInt32(context["SERIES_LABEL"]);
            string sResult = string.Empty;
            List<LanguageResource> values = new List<LanguageResource>();

            for (int i = 0; i < 12; i++)
                values.Add(new LanguageResource(42, 112 + i));

            string[] resources = LanguageContext.GetResources(SLP.GetLogonDetailById(0), values);
           
            for (int i = 1; i < 13; i++)
            {
                if (svalue == i)
                    sResult = resources[i-1];
            }
            return sResult;
        }

        #endregion
    }

    class LegendRenderer : IRenderLabel
    {
        #region IRenderLabel Members

        public string ToString(Hashtable context)
        {
            string sKey = (string)context["ITEM_LABEL"];

            List<LanguageResource> values = new List<LanguageResource>();
            values.Add(new LanguageResource(1526));
            values.Add(new LanguageResource(44, 1403));
            values.Add(new LanguageResource(44, 1404));
            values.Add(new LanguageResource(44, 1405));
            values.Add(new LanguageResource(1525));
            string[] tresult = LanguageContext.GetResources(SLP.GetLogonDetailById(0), values);

            if (sKey.Equals("C")) return tresult[2];
            else if (sKey.Equals("P")) return tresult[3];
            else if (sKey.Equals("T")) return tresult[0];
            else if (sKey.Equals("E")) return tresult[1];
            else if (sKey.Equals("I")) return tresult[4];
            else return string.Empty; 
        }

        #endregion
    }
    #endregion
}
