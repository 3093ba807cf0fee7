/*
 * Shows up to four sales charts in one control: two monthly column charts and two doughnut charts,
 * chosen by the chart names passed in through SetData. SetData keeps the input criteria and the
 * chart-name list in view state, the language events store three captions there, and DoFormLoad
 * reads the currency name. At pre-render each requested chart control is loaded into the next free
 * placeholder, given titles and value formats, and wired to one shared handler. That handler asks
 * the business layer for the data table of the chart's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using Infragistics.UltraChart.Resources;
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Data;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.UI;

using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Infragistics.UltraChart.Shared.Styles;
using Dorlevel.Resource.Common;
using Dorlevel.DAL.Common;
using static Dorlevel.Catalog.Catalogs.DM;

/// <summary>
/// Label renderer for the chart: it receives a hashtable of context values and returns the text
/// printed in place of the label token.
/// </summary>
public class MonthRenderer : IRenderLabel
{
    public string ToString(System.Collections.Hashtable context)
    {
        // A null label converts to 0 and so yields an empty string, while a non-numeric label
        // makes Convert.ToInt32 throw a FormatException.
        var series = Convert.ToInt32(context["SERIES_LABEL"]);
        var str = string.Empty;

        List<LanguageResource> languageResourceList = new List<LanguageResource>();

        for (int i = 0; i < 12; i++)
        {
            // Requests resource codes 112 through 123 of group 42 in order, so list position i-1
            // holds the caption for series value i.
            languageResourceList.Add(new LanguageResource(42, 112 + i));
        }

        var groupOfMonths = LanguageContext.GetResources(SLP.GetLogonDetailById(0), languageResourceList);

        for (int i = 1; i < 13; i++)
        {
            // Only values 1 to 12 match. For example, a series of 3 picks position 2, the resource
            // with code 114, while 0 or 13 leaves the empty string.
            if (series == i) // 1 den 13 e kadar gidecektir for döngüsü ile
            {
                str = groupOfMonths[i-1];
            }
        }

        return str; // string template herneyi retrun ederse onu göstericektir
    }
}

[BWFProgram(10)]
[BWFModule(44)]
public class NUserControls_NPTemelSet_B2B_Reports_ChartsOfProductSalesGraphic : RCBusinessUserControl, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess
{
    /// <summary>
    /// These names are what SetData's list is checked against, and each is also passed back to the
    /// business layer as the chart whose data is loaded.
    /// </summary>
    private const string CHART_NAME_1 = "Chart1";
    private const string CHART_NAME_2 = "Chart2";
    private const string CHART_NAME_3 = "Chart3";
    private const string CHART_NAME_4 = "Chart4";

    protected LanguageBagExtender rcLangBag;
    protected PlaceHolder PlaceHolder1;
    protected PlaceHolder PlaceHolder2;
    protected PlaceHolder PlaceHolder3;
    protected PlaceHolder PlaceHolder4;

    string fExchangeName = "";

    private readonly LanguageResource fQuantity = new LanguageResource(623);
    private readonly LanguageResource fAmount = new LanguageResource(1690);
    private readonly LanguageResource fMonth = new LanguageResource(4260);
    

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// View state keeps these values across postbacks, so whatever is stored must be serializable.
    /// Each getter returns null or an empty string when nothing has been stored yet.
    /// </summary>
    private IDOfProductSalesGraphic InputData
    {
        get { return RCCoreLib.Assigned(ViewState["InputData"]) ? (IDOfProductSalesGraphic)ViewState["InputData"] : null; }
        set { ViewState["InputData"] = value; }
    }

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
    /// Puts the loaded control into the first placeholder that is still empty, checking 1 to 4 in
    /// order. If all four are already filled, the control is returned without being added to the
    /// page.
    /// </summary>
    private System.Web.UI.Control CreateChartControl()
    {
        System.Web.UI.Control Ctrl = base.LoadControl("ChartControl.ascx");

        if (PlaceHolder1.Controls.Count == 0)
            PlaceHolder1.Controls.Add(Ctrl);
        else if (PlaceHolder2.Controls.Count == 0)
            PlaceHolder2.Controls.Add(Ctrl);
        else if (PlaceHolder3.Controls.Count == 0)
            PlaceHolder3.Controls.Add(Ctrl);
        else if (PlaceHolder4.Controls.Count == 0)
            PlaceHolder4.Controls.Add(Ctrl);

        return Ctrl;
    }

    /// <summary>
    /// Indices 0 and 1 return the first two captions of the eleven-item list unchanged. A higher
    /// index is used as a format string whose placeholder is filled with the caption at 4 plus the
    /// numeric value of InputData.Criteria. For index 2 and a criteria value of 1, item 2 is filled
    /// with item 5. A criteria value above 6 runs past the eleventh item and ElementAt throws, and
    /// a null InputData throws for any index above 1.
    /// </summary>
    private string SetTitleAppearance(int index)
    {
        List<LanguageResource> languageResourceList = new List<LanguageResource>()
        {
            new LanguageResource(44, 1445),
            new LanguageResource(44, 1444),
            new LanguageResource(44, 1487),
            new LanguageResource(44, 1486),
            new LanguageResource(44, 1238),
            new LanguageResource(244),
            new LanguageResource(44, 1369),
            new LanguageResource(44, 1370),
            new LanguageResource(44, 1337),
            new LanguageResource(44, 1338),
            new LanguageResource(44, 1339),
        };

        var groupOfTitle = LanguageContext.GetResources(SLP.GetLogonDetailById(0), languageResourceList);


        return index > 1 ? string.Format(groupOfTitle.ElementAt(index), groupOfTitle.ElementAt(4 + (int)InputData.Criteria)) : groupOfTitle.ElementAt(index);
    }

    private string FormatingStringAsAmount
    {
        get
        {
            // With a decimal count of 2 this gives "<DATA_VALUE:0,0.00> " followed by the currency
            // name, which stays empty until DoFormLoad has set it.
            return "<DATA_VALUE:0,0." + GetZerosInNDSFormat(NDSType.CurAmount) + "> " + fExchangeName;
        }
    }

    private string GetFxName()
    {
        // The as cast yields null if the business call returns anything other than this data
        // object, and reading FxName then throws.
        return (this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetFxInfoForCrm") as KURDAL).FxName;
    }

    /// <summary>
    /// Returns one zero per configured decimal for the given type, so a count of 0 gives an empty
    /// string.
    /// </summary>
    private string GetZerosInNDSFormat(NDSType ndsType)
    {
        string strZeros = string.Empty;

        byte count = NDS[ndsType];

        for (byte i = 0; i < count; i++)
            strZeros += "0";

        return strZeros;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        fExchangeName = GetFxName();
    }

    /// <summary>
    /// Charts are rebuilt on every request from the stored list, and nothing is created when no
    /// list was set. The fixed order of the checks decides placement: with only Chart3 and Chart4
    /// requested, Chart3 takes PlaceHolder1.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        if (RCCoreLib.Assigned(ChartList))
        {
            if (ChartList.Contains(CHART_NAME_1))
            {
                IChartControl ctrlChart = (IChartControl)CreateChartControl();
                ctrlChart.ChartType = ChartType.ColumnChart;
                ctrlChart.ChartName = CHART_NAME_1;
                ctrlChart.HeaderLabel = SetTitleAppearance(0);
                ctrlChart.TitleTopText = Quantity;
                ctrlChart.TitleBottomText = Month;
                // Registers the renderer under the token that the x-axis format on the next line
                // refers to, so the two names must stay equal.
                ctrlChart.AddLabelHashTable("MONTH_LABEL", new MonthRenderer());

                ctrlChart.XAxisLabelsFormat = "<MONTH_LABEL>";
                ctrlChart.LegendVisible = false;

                ctrlChart.OnGetReportDataTable += ChartsOfProductSalesGraphic_OnGetReportDataTable;
            }

            if (ChartList.Contains(CHART_NAME_2))
            {
                IChartControl ctrlChart = (IChartControl)CreateChartControl();
                ctrlChart.ChartType = ChartType.ColumnChart;
                ctrlChart.ChartName = CHART_NAME_2;
                ctrlChart.HeaderLabel = SetTitleAppearance(1);
                ctrlChart.TitleTopText = Amount;
                ctrlChart.TitleBottomText = Month;
                ctrlChart.AddLabelHashTable("MONTH_LABEL", new MonthRenderer());
                ctrlChart.XAxisLabelsFormat = "<MONTH_LABEL>";
                
                // The same amount format serves both the y-axis labels and the tooltips, while
                // Chart1 keeps the chart's default number format.
                ctrlChart.YAxisLabelsFormat = FormatingStringAsAmount;
                ctrlChart.ToolTipFormatString = FormatingStringAsAmount;
                ctrlChart.LegendVisible = false;


                ctrlChart.OnGetReportDataTable += ChartsOfProductSalesGraphic_OnGetReportDataTable;
            }

            if (ChartList.Contains(CHART_NAME_3))
            {
                IChartControl ctrlChart = (IChartControl)CreateChartControl();
                ctrlChart.ChartType = ChartType.DoughnutChart;
                ctrlChart.ChartName = CHART_NAME_3;
                ctrlChart.HeaderLabel = SetTitleAppearance(2);

                ctrlChart.LegendVisible = true;

                ctrlChart.OnGetReportDataTable += ChartsOfProductSalesGraphic_OnGetReportDataTable;
            }

            if (ChartList.Contains(CHART_NAME_4))
            {
                IChartControl ctrlChart = (IChartControl)CreateChartControl();
                ctrlChart.ChartType = ChartType.DoughnutChart;
                ctrlChart.ChartName = CHART_NAME_4;
                ctrlChart.HeaderLabel = SetTitleAppearance(3);
                ctrlChart.ToolTipFormatString = FormatingStringAsAmount;

                ctrlChart.LegendVisible = true;

                ctrlChart.OnGetReportDataTable += ChartsOfProductSalesGraphic_OnGetReportDataTable;
            }
        }

        base.OnPreRender(e);

    }

    /// <summary>
    /// One handler serves all four charts. The chart name it receives, together with the stored
    /// input criteria, tells the business layer which table to return, and a result that is not a
    /// DataTable becomes null.
    /// </summary>
    private System.Data.DataTable ChartsOfProductSalesGraphic_OnGetReportDataTable(string chartName)
    {
        return this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.B2B.PRODUCT_SALES_GRAPHIC, "GetDataTable", new object[] { InputData, chartName }) as System.Data.DataTable;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LangGrp langGroup = rcLangBag.AddGroup("group");

        // These three captions are read back by DoAfterLanguageBagReady and later used as axis
        // titles.
        langGroup.AddCodeRes("Quantity", fQuantity);
        langGroup.AddCodeRes("Amount", fAmount);
        langGroup.AddCodeRes("Month", fMonth);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        Quantity = LanguageBagExtender.GetCaption(fQuantity);
        Amount = LanguageBagExtender.GetCaption(fAmount);
        Month = LanguageBagExtender.GetCaption(fMonth);
    }

    /// <summary>
    /// Only the key "InputData" returns a value; any other key gives null, and a null key throws.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("InputData"))
            return InputData;
        else
            return null;
    }

    /// <summary>
    /// Expects the input criteria at position 0 and the list of chart names at position 1. A
    /// shorter array throws when the missing element is read, and wrong types make the casts throw.
    /// InputData is stored before the second element is checked, so a failure there leaves the
    /// criteria set.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Input Data"));
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData[0]), TextResource.CantBeNull("Input Data"));

        InputData = (IDOfProductSalesGraphic)partData[0];

        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData[1]), TextResource.CantBeNull("Input Data"));

        ChartList = (List<string>)partData[1];
    }
}
