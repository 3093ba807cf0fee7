/*
 * Draws a column chart of debit and credit amounts for criteria that a host page supplies. The
 * host passes the criteria through SetData, which keeps them in view state so they survive
 * postbacks, and GetData returns them. On form load the currency name is fetched. At pre-render a
 * chart control is loaded, its titles are taken from language resources by the criteria value, and
 * the amount formats get the currency name. The chart then pulls its rows through a callback that
 * sends the stored criteria to a catalog method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Shared.Styles;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Resource.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFProgram(12)]
[BWFModule(44)]
public class NUserControls_NPTemelSet_B2B_Reports_ChartOfOpenAccountsGraphic : RCBusinessUserControl, IDataProcess, IDualDataProcess
{
    private const string CHART_NAME = "BasedDebitCreditSituation";

    protected PlaceHolder PlaceHolder1;

    private string fExchangeName = "";

    /// <summary>
    /// Returns null when view state holds no value. Both title methods dereference the result, so
    /// SetData must have run on this or an earlier postback before pre-render.
    /// </summary>
    private IDOfCurrOpenAccountGraphic InputData
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["InputData"]) ? (IDOfCurrOpenAccountGraphic)ViewState["InputData"] : null;
        }
        set
        {
            ViewState["InputData"] = value;
        }
    }

    private Control CreateChartControl()
    {
        Control chartControl = LoadControl("ChartControl.ascx");
        // The loaded control is added only when the placeholder is still empty.
        if (PlaceHolder1.Controls.Count == 0)
            PlaceHolder1.Controls.Add(chartControl);
        return chartControl;
    }

    private string SetTitleAppearance()
    {
        List<LanguageResource> resourceList = new List<LanguageResource>();
        resourceList.Add(new LanguageResource(44, 1348));
        resourceList.Add(new LanguageResource(44, 1209));
        resourceList.Add(new LanguageResource(244));
        resourceList.Add(new LanguageResource(44, 1341));
        resourceList.Add(new LanguageResource(44, 1342));
        resourceList.Add(new LanguageResource(44, 1343));
        resourceList.Add(new LanguageResource(44, 1344));
        resourceList.Add(new LanguageResource(44, 1345));
        string[] resources = LanguageContext.GetResources(Dorlevel.WEB.Session.SLP.SLP.GetLogonDetailById(0), resourceList);
        // Index 0 holds the suffix text and indexes 1 to 7 hold the criteria labels. Criteria
        // value 0 selects index 1 and value 6 selects index 7, giving "label suffix". A value
        // outside 0 to 6 makes ElementAt throw.
        return resources.ElementAt(1 + (int)InputData.Criteria) + " " + resources.ElementAt(0);
    }

    private void SetLeftBottomTitle(IChartControl chartControl)
    {
        List<LanguageResource> resourceList = new List<LanguageResource>();
        resourceList.Add(new LanguageResource(44, 1523));
        resourceList.Add(new LanguageResource(44, 1209));
        resourceList.Add(new LanguageResource(244));
        resourceList.Add(new LanguageResource(44, 1341));
        resourceList.Add(new LanguageResource(44, 1342));
        resourceList.Add(new LanguageResource(44, 1343));
        resourceList.Add(new LanguageResource(44, 1344));
        resourceList.Add(new LanguageResource(44, 1345));
        string[] resources = LanguageContext.GetResources(Dorlevel.WEB.Session.SLP.SLP.GetLogonDetailById(0), resourceList);
        chartControl.TitleTopText = resources.ElementAt(0);
        // The bottom text uses the same criteria offset as the header. The top text comes from the
        // first resource.
        chartControl.TitleBottomText = resources.ElementAt(1 + (int)InputData.Criteria);
    }

    private string FormatingStringAsAmount
    {
        get
        {
            // If NDS gives 2 digits for amounts, this yields "<DATA_VALUE:0,0.00> " followed by
            // the currency name. Values then show thousands separators and two decimals.
            return "<DATA_VALUE:0,0." + GetZerosInNDSFormat(NDSType.Amount) + "> " + fExchangeName;
        }
    }

    private string GetFxName()
    {
        return (InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetFxInfoForCrm") as KURDAL).FxName;
    }

    /// <summary>
    /// Builds one "0" for each decimal digit configured for the type. A count of 0 returns an empty
    /// string.
    /// </summary>
    private string GetZerosInNDSFormat(NDSType ndsType)
    {
        string zeros = string.Empty;
        byte digitCount = NDS[ndsType];
        for (byte i = 0; i < digitCount; i++)
            zeros += "0";
        return zeros;
    }

    /// <summary>
    /// The chart control calls this when it needs rows. The stored criteria are the single
    /// argument. A result that is not a DataTable comes back as null because of the as cast.
    /// </summary>
    private DataTable ChartsOfOpenAccountsGraphic_OnGetReportDataTable(string chartName)
    {
        string catalogName = Dorlevel.Catalog.Catalogs.DM.Core.B2B.OPEN_ACCOUNTS_GRAPHIC;
        string methodName = "GetDataTable";
        object[] parameters = new object[1];
        parameters[0] = InputData;
        return InvokeBll(catalogName, methodName, parameters) as DataTable;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        fExchangeName = GetFxName();
    }

    protected override void OnPreRender(EventArgs e)
    {
        IChartControl chartControl = (IChartControl)CreateChartControl();
        chartControl.ChartType = ChartType.ColumnChart;
        chartControl.ChartName = CHART_NAME;
        chartControl.HeaderLabel = SetTitleAppearance();
        SetLeftBottomTitle(chartControl);
        chartControl.XAxisLabelsFormat = "<SERIES_LABEL>";
        chartControl.YAxisLabelsFormat = FormatingStringAsAmount;
        chartControl.ToolTipFormatString = FormatingStringAsAmount;
        chartControl.LegendVisible = true;
        chartControl.LegendFormat = "<LEGEND_LABEL>";
        chartControl.ZeroAligned = false;
        chartControl.AddLabelHashTable("LEGEND_LABEL", new LegendRenderer());
        // The handler is attached to the control created in this same call, so data is requested
        // only after the criteria are set.
        chartControl.OnGetReportDataTable += new OnGetReportDataTable(ChartsOfOpenAccountsGraphic_OnGetReportDataTable);
        chartControl.DataValueVisible = true;
        base.OnPreRender(e);
    }

    public object GetData(string dataKey)
    {
        // The comparison is case-sensitive, and any other key returns null.
        if (dataKey.Equals("InputData"))
            return InputData;
        else
            return null;
    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Part Data"));
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData[0]), TextResource.CantBeNull("Input Data"));
        // Only the first element is read. It must be an IDOfCurrOpenAccountGraphic, or the cast
        // throws.
        InputData = (IDOfCurrOpenAccountGraphic)partData[0];
    }

    private class LegendRenderer : IRenderLabel
    {
        /// <summary>
        /// Resources 621 and 622 are fetched on every call. The series labels "BORC" and "ALACAK"
        /// map to them, and any other label renders as an empty string.
        /// </summary>
        public string ToString(Hashtable context)
        {
            string itemLabel = (string)context["ITEM_LABEL"];
            List<LanguageResource> resourceList = new List<LanguageResource>();
            resourceList.Add(new LanguageResource(621));
            resourceList.Add(new LanguageResource(622));
            string[] resources = LanguageContext.GetResources(Dorlevel.WEB.Session.SLP.SLP.GetLogonDetailById(0), resourceList);
            if (itemLabel.Equals("BORC"))
                return resources[0];
            else if (itemLabel.Equals("ALACAK"))
                return resources[1];
            else
                return string.Empty;
        }
    }
}
