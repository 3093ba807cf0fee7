/*
 * Draws a sales-pipeline view of CRM opportunities as a stacked column chart or as a pair of 3D
 * pie charts, with a detail list whose footer holds the sums. Filter values (user codes, date
 * range, current-only flag) are kept in ViewState and turned into a PipelineFilter; the BLL
 * returns a table with SALESLEVEL, TOTAL, WTOTAL and OPPCOUNT, which is fetched once per control
 * instance into fDataSource and shared by the charts, the list and its footer.
 * DoActivationDataBind loads the localized captions once, reads the currency name and then builds
 * whichever chart the ViewState flags select. OnPreRender then applies the final chart settings or
 * swaps in a no-data label, and DoBindLocalActions offers a button only for the chart that is not
 * shown.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Charts;
using Dorlevel.WEB.UI.Part;
using Dorlevel.DAL.Core.CRM;
using System.Web.UI.WebControls;
using Dorlevel.Data;
using Dorlevel.DAL.Common;
using Dorlevel.Resource.Common;

[BWFProgram(13)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CrmOpportunityPipeline
    : RCBusinessUserControl, IDataProcess
{
    #region ::[Constants]::
    /// <summary>
    /// Longest sales-step text kept as is: column-chart axis labels allow 20 characters and pie
    /// legends allow 15. Longer text is cut by EditSalesStepText.
    /// </summary>
    private const int fXCOORDINATE_MAX_LABEL_CHARS = 20;
    private const int fLEGEND_MAX_LABEL_CHARS = 15;
    #endregion

    #region ::[Private Variables]::

    /// <summary>
    /// Filled lazily by GetDataSource and reused for the rest of the request. IsChartDataExist, the
    /// footer sums and DrawDetailInfoTable all read this field directly, so GetDataSource must have
    /// run before they do.
    /// </summary>
    private DataTable fDataSource = null;
    /// <summary>
    /// Currency name that is appended to every amount format string. It is set in
    /// DoActivationDataBind before any chart is prepared, so the tooltip and label formats include
    /// it.
    /// </summary>
    private string fExcahngeName = "";
    /// <summary>
    /// Each chart is created once per instance and is later added into its panel by the Bind
    /// methods.
    /// </summary>
    private RCColumnChart fPipelineColumnChart = new RCColumnChart();
    private RC3DPieChart fPipelineTotalPieChart = new RC3DPieChart();
    private RC3DPieChart fPipelineWTotalPieChart = new RC3DPieChart();

    System.Web.UI.WebControls.Label lbLRTotalAmount = new System.Web.UI.WebControls.Label();
    System.Web.UI.WebControls.Label lbLRWTotalAmount = new System.Web.UI.WebControls.Label();

    #region Width/Height
    private int fWidth = 0;

    /// <summary>
    /// A value of zero or a negative value falls back to 900.
    /// </summary>
    public int Width
    {
        get
        {
            return (fWidth > 0 ? fWidth : 900);
        }
        set
        {
            fWidth = value;
        }
    }

    private int fHeight = 0;

    /// <summary>
    /// A value of zero or a negative value falls back to 400; the column chart takes its height
    /// from this property.
    /// </summary>
    public int Height
    {
        get
        {
            return (fHeight > 0 ? fHeight : 400);
        } 
        set
        {
            fHeight = value;
        }
    }
    #endregion

    #region LanguageResources
     
        /// <summary>
        /// Fetched by itself in DoActivationDataBind, and only its text is kept, so the no-data
        /// label can be built in OnPreRender without the language bag.
        /// </summary>
        private LanguageResource LRTEXT_WARNING_NODATA_TO_DRAW = new LanguageResource(42, 1869);

        #region Detail Info Table's Captions
            private LanguageResource LRTEXT_COLUMN_CHART= new LanguageResource(42, 979);//Sütun Grafiği
            private LanguageResource LRTEXT_PIE_CHART = new LanguageResource(42, 978);// Pasta Grafiği
            /// <summary>
            /// Uses the same resource id as LRTEXT_TOTAL_AMOUNT_TITLE. This copy becomes a chart
            /// column name, and the _TITLE copy fills the detail list header.
            /// </summary>
            private LanguageResource LRTEXT_TOTAL_AMOUNT = new LanguageResource(42, 211);//Total Amount
            private LanguageResource LRTEXT_WTOTAL_AMOUNT = new LanguageResource(42, 408);//Wtotal Amount
            private LanguageResource LRTEXT_SALES_STEPS = new LanguageResource(42, 173);//Sales Steps
            private LanguageResource LRTEXT_TOTAL_AMOUNT_TITLE = new LanguageResource(42, 211);//Total Amount
            private LanguageResource LRTEXT_WTOTAL_AMOUNT_TITLE = new LanguageResource(42, 408);//Wtotal Amount
            private LanguageResource LRTEXT_OPPORTUNITY_NUMBER_TITLE = new LanguageResource(42, 190);//OpportunityNumber
        #endregion

        #region Chart Captions
            private LanguageResource LRTEXT_AXIS_AMOUNT = new LanguageResource(42, 228);// Tutar
            private LanguageResource LRTEXT_AXIS_SALES_STEPS = new LanguageResource(42, 259);// Satış Aşamaları
            private LanguageResource LRTEXT_AXIS_AMOUNT_TYPE = new LanguageResource(42, 591);// Tutar Tipi

            /// <summary>
            /// Applied to the two pie-chart title labels through the language bag in
            /// DoAddManualLanguageResource.
            /// </summary>
            private LanguageResource LRTEXT_TOTAL_AMOUNT_PER_SALESLEVEL = new LanguageResource(42, 1821);//Satış Aşamasına Göre Toplam Tutarlar
            private LanguageResource LRTEXT_TOTAL_WAMOUNT_PER_SALESLEVEL = new LanguageResource(42, 1822);//Satış Aşamasına Göre Ağırlıklı Toplam Tutarlar
        #endregion
    #endregion

    #endregion

    #region ::[UserControl Properties]::

    protected Dorlevel.WEB.UI.ActionsBand PageActions;
    protected System.Web.UI.WebControls.Panel PanelPipelineColumnChart;
    protected System.Web.UI.WebControls.DataList dlPipelineDetailInfo;
    protected System.Web.UI.WebControls.Panel ColumnChartDetailArea;
    protected System.Web.UI.WebControls.Panel ColumnChartArea;
    protected System.Web.UI.WebControls.Panel PanelTotalPieChart;
    protected System.Web.UI.WebControls.Panel PanelWTotalPieChart;
    protected Dorlevel.WEB.UI.RCLabel LabelTotalAmountPieChartTitle;
    protected Dorlevel.WEB.UI.RCLabel LabelWTotalAmountPieChartTitle;
    protected System.Web.UI.WebControls.Panel PieChartDetailArea;
    protected System.Web.UI.WebControls.Panel PieChartArea;
    protected System.Web.UI.UpdatePanel UPOpportunityChart;

    /// <summary>
    /// Copied into the PipelineFilter by GetFilter. It defaults to true when ViewState holds no
    /// value.
    /// </summary>
    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Browsable(true)]
    public bool CurrentOpportunities
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "CurrentOpportunities", true);
        }
        set
        {
            ViewState["CurrentOpportunities"] = value;
        }
    }

    /// <summary>
    /// Set by SetData from its first argument. Until then it defaults to an empty array.
    /// </summary>
    public string[] CrmUserCodes
    {
        get
        {
            return RCWEBCoreLib.GetValue<string[]>(ViewState, "CrmUserCodes", new string[0]);
        }
        set
        {
            ViewState["CrmUserCodes"] = value;        
        }
    }

    /// <summary>
    /// When no date has been set, BeginDate and EndDate fall back to the smallest value SQL
    /// Server's datetime accepts.
    /// </summary>
    public DateTime BeginDate
    {
        get
        {
            return RCWEBCoreLib.GetValue<DateTime>(ViewState, "BeginDate", SqlDateTime.MinValue.Value);
        }
        set
        {
            ViewState["BeginDate"] = value;
        }
    }

    public DateTime EndDate
    {
        get
        {
            return RCWEBCoreLib.GetValue<DateTime>(ViewState, "EndDate", SqlDateTime.MinValue.Value);
        }
        set
        {
            ViewState["EndDate"]= value;
        }
    }

    /// <summary>
    /// Number of decimal places for amounts, used by the footer labels of the detail list.
    /// </summary>
    public int NDSDecimal
    {
        get
        {
            return NDS[NDSType.Amount];
        }
    }

    /// <summary>
    /// Builds a chart format from NDS amount decimals. For example, 2 decimals gives
    /// "&lt;DATA_VALUE:0,0.00&gt; " followed by the currency name; 0 decimals gives
    /// "&lt;DATA_VALUE:0,0.&gt; " followed by the name.
    /// </summary>
    private string FormatingStringAsAmount
    {
        get
        {
            return "<DATA_VALUE:0,0." + GetZerosInNDSFormat(NDSType.Amount) + "> " + fExcahngeName;
        }
    }

    /// <summary>
    /// Same pattern without decimals, plus a trailing space, for the column chart's X-axis labels.
    /// </summary>
    private string FormatingStringAsAmountForXAxis
    {
        get
        {
            return "<DATA_VALUE:0,0> " + fExcahngeName + " ";
        }
    }
   
    /// <summary>
    /// The visibility and grouping flags live in ViewState, so the chart the user chose is rebuilt
    /// on the next postback. By default the column chart is shown and grouped by sales step.
    /// </summary>
    private bool IsColumnChartVisible
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "IsColumnChartVisible", true);
        }
        set
        {
            ViewState["IsColumnChartVisible"] = value;
        }
    }
    
    private bool IsPieChartVisible
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "IsPieChartVisible", false);
        }
        set
        {
            ViewState["IsPieChartVisible"] = value;
        }
    }

    private bool IsGroupBySalesStep
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "IsGroupBySalesStep", true);
        }
        set
        {
            ViewState["IsGroupBySalesStep"] = value;
        }
    }

    /// <summary>
    /// Localized texts that become the column chart's series column names. The fallback is used
    /// only while PrepareLanguageResource has not stored a value. The two texts must differ,
    /// because DataTable rejects duplicate column names.
    /// </summary>
    private string ColumnNameAsTotalAmount
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "TotalAmountText", "Total Amount");
        }
        set
        {
            ViewState.Add("TotalAmountText",value);
        }
    }

    private string ColumnNameAsWeightTotalAmount
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "WTotalAmountText", "Weight Total Amount");
        }
        set
        {
            ViewState.Add("WTotalAmountText", value);
        }
    }

    #region ChartCationTexts
    /// <summary>
    /// The three caption fallbacks all read "Weight Total Amount"; the localized values replace
    /// them after the first activation.
    /// </summary>
    private string CaptionAsAmount
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "CaptionAsAmount", "Weight Total Amount");
        }
        set
        {
            ViewState.Add("CaptionAsAmount", value);
        }
    }

    private string CationAsSalesStep
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "CationAsSalesStep", "Weight Total Amount");
        }
        set
        {
            ViewState.Add("CationAsSalesStep", value);
        }
    }

    private string CaptionAsAmountType
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "CaptionAsAmountType", "Weight Total Amount");
        }
        set
        {
            ViewState.Add("CaptionAsAmountType", value);
        }
    }

    /// <summary>
    /// Empty until DoActivationDataBind loads the resource. It is shown by OnPreRender when the
    /// data table has no rows.
    /// </summary>
    private string WarningNoDataToDraw
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "WarningNoDataToDraw", string.Empty);
        }
        set
        {
            ViewState.Add("WarningNoDataToDraw", value);
        }
    }
    #endregion

    #endregion

    #region ::[Event Handler]::

    /// <summary>
    /// Runs the per-request flow: localize, read the currency, then build the chosen chart and the
    /// detail table. The currency name has to be read before ShowColumnChart or ShowPieChart,
    /// because their Prepare methods read FormatingStringAsAmount.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // The "langok" marker makes resource loading happen once per ViewState lifetime; later
        // postbacks reuse the stored texts.
        if (RCCoreLib.NotAssigned(ViewState["langok"]))
        {
            List<LanguageResource> languageList = new List<LanguageResource>();
            languageList.Add(LRTEXT_WARNING_NODATA_TO_DRAW);
            
            // The results come back in the order the resources were added, so index 0 is the
            // no-data warning.
            string[] returnVal = LanguageContext.GetResources(LogonDetail, languageList);
            WarningNoDataToDraw = returnVal[0];
            this.PrepareLanguageResource();

            ViewState["langok"] = true;
        }

        fExcahngeName = GetFxName();

        // With no rows, nothing is built here; OnPreRender replaces the content with the warning
        // instead.
        if (IsChartDataExist)
        {
            if (IsColumnChartVisible) ShowColumnChart();
            else ShowPieChart();

            DrawDetailInfoTable();
        }
    }

    /// <summary>
    /// Registers the pie title labels with the language bag, so their Text is filled from the
    /// per-sales-level resources.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LanguageBag.AddControlPropRes(LabelTotalAmountPieChartTitle, LRTEXT_TOTAL_AMOUNT_PER_SALESLEVEL, "Text");
        LanguageBag.AddControlPropRes(LabelWTotalAmountPieChartTitle, LRTEXT_TOTAL_WAMOUNT_PER_SALESLEVEL, "Text");
    }

    /// <summary>
    /// Chart settings that depend on the ViewState flags are applied here, after the chart was
    /// prepared and data-bound during activation.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        if (IsChartDataExist)
        {
            if (IsColumnChartVisible)
            {
                fPipelineColumnChart.TitleBottom.Text = CaptionAsAmount; //amount label
                // When grouped by sales step the top title shows the sales-step caption; otherwise
                // it shows the amount-type caption and rows and columns are swapped.
                fPipelineColumnChart.TitleTop.Text = (IsGroupBySalesStep) ? CationAsSalesStep : CaptionAsAmountType; // Amount Type
                fPipelineColumnChart.Data.SwapRowsAndColumns = !IsGroupBySalesStep; //Sales step

                fPipelineColumnChart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.StackColumnChart;

                fPipelineColumnChart.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
                fPipelineColumnChart.Legend.BorderThickness = 0;

                fPipelineColumnChart.Axis.Y.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.DataValue;
                fPipelineColumnChart.Axis.Y.Labels.ItemFormatString = "";
                fPipelineColumnChart.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
                // The X-axis uses a custom format of whole amounts plus the currency name, while
                // the Y-axis shows plain data values.
                fPipelineColumnChart.Axis.X.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.Custom ;

                fPipelineColumnChart.Axis.X.Labels.ItemFormatString = FormatingStringAsAmountForXAxis;
            }
            else if (IsPieChartVisible)
            {
                #region Defaul Legend Properties
                // Reached only when the column chart is hidden and the pie flag is set. Both pies
                // get a right-hand legend spanning 30 percent.
                fPipelineWTotalPieChart.Data.SwapRowsAndColumns = false;

                fPipelineTotalPieChart.Data.SwapRowsAndColumns = false;
                fPipelineTotalPieChart.Legend.Visible = true;
                fPipelineTotalPieChart.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
                fPipelineTotalPieChart.Legend.SpanPercentage = 30;
                fPipelineTotalPieChart.Legend.MoreIndicatorText = ".";

                fPipelineWTotalPieChart.Legend.Visible = true;
                fPipelineWTotalPieChart.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
                fPipelineWTotalPieChart.Legend.SpanPercentage = 30;
                fPipelineWTotalPieChart.Legend.MoreIndicatorText = ".";
                #endregion
            }
        }
        else
        {
            // Empties the update panel and shows only the localized warning, so no chart or list
            // is rendered for an empty or missing table.
            UPOpportunityChart.ContentTemplateContainer.Controls.Clear();
            RCLabel lbNoData = new RCLabel();
            lbNoData.Text = WarningNoDataToDraw ;
            UPOpportunityChart.ContentTemplateContainer.Controls.Add(lbNoData);
        }
    }

    /// <summary>
    /// The header labels are localized through the language bag. The footer labels get totals that
    /// are summed here rather than taken from the bound rows.
    /// </summary>
    protected void DetailList_OnItemDataBound(object sender, DataListItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
        {
            RCLabel lbSalesStepHeader = e.Item.FindControl("headerSalesStep") as RCLabel;
            LanguageBag.AddControlPropRes(lbSalesStepHeader, LRTEXT_SALES_STEPS, "Text");

            RCLabel lbTotalAmountHeader = e.Item.FindControl("headerTotalAmount") as RCLabel;
            LanguageBag.AddControlPropRes(lbTotalAmountHeader, LRTEXT_TOTAL_AMOUNT_TITLE, "Text");

            RCLabel lbWTotalAmountHeader = e.Item.FindControl("headerWTotalAmount") as RCLabel;
            LanguageBag.AddControlPropRes(lbWTotalAmountHeader, LRTEXT_WTOTAL_AMOUNT_TITLE, "Text");

            RCLabel lbNumberOfOppHeader = e.Item.FindControl("headerNumberOfOpp") as RCLabel;
            LanguageBag.AddControlPropRes(lbNumberOfOppHeader, LRTEXT_OPPORTUNITY_NUMBER_TITLE, "Text");
        }
        else if (e.Item.ItemType == ListItemType.Footer)
        {
            double totalAmountSum = 0d;
            double totalWAmountSum = 0d;
            int totalNumberOfOpp = 0;

            // fDataSource is set by now, because DrawDetailInfoTable only binds the list when the
            // table is assigned. Convert throws on a DBNull value in any of the three columns.
            foreach (DataRow dr in fDataSource.Rows)
            {
                totalAmountSum += Convert.ToDouble(dr["TOTAL"]) ;
                totalWAmountSum += Convert.ToDouble(dr["WTOTAL"]);
                // Each OPPCOUNT must fit in Int16 (up to 32767) or Convert throws
                // OverflowException. The running total is an int.
                totalNumberOfOpp += Convert.ToInt16(dr["OPPCOUNT"]);
            }

            // footerTotalAmount receives the TOTAL sum and footerWTotalAmount receives the WTOTAL
            // sum, both with amount decimals. footerNumberOfOpp gets the count as plain text.
            RCDBNumberLabel lbSalesStepFooter = e.Item.FindControl("footerTotalAmount") as RCDBNumberLabel;
            lbSalesStepFooter.Decimal = NDSDecimal;
            lbSalesStepFooter.SetValue(totalAmountSum);
          

            RCDBNumberLabel lbTotalAmountFooter = e.Item.FindControl("footerWTotalAmount") as RCDBNumberLabel;
            lbTotalAmountFooter.Decimal = NDSDecimal;
            lbTotalAmountFooter.SetValue(totalWAmountSum);

            RCDBNumberLabel lbWTotalAmountFooter = e.Item.FindControl("footerNumberOfOpp") as RCDBNumberLabel;
            lbWTotalAmountFooter.Decimal = 0;
            lbWTotalAmountFooter.Text = totalNumberOfOpp.ToString();
        }
    }
    #endregion

    #region ::[Action Manager Settings]::

    /// <summary>
    /// Adds a "ShowColumnChart" or "ShowPieChart" action for the chart that is not on screen. The
    /// actions skip validation and share group resource 280.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> localActions = new List<UIAction>(base.DoBindLocalActions());        
        #region Syle Buttons

        // Without data no switch buttons are offered, since OnPreRender shows only the warning.
        if (IsChartDataExist)
        {
            UIActionData actionData = null;
            if (!IsColumnChartVisible)
            {
                actionData = new UIActionData("ShowColumnChart");
                actionData.Description = LRTEXT_COLUMN_CHART;
                actionData.CausesValidation = false;
                actionData.Group = new LanguageResource(280);

                localActions.Add(new UILocalAction(actionData));
            }

            if (!IsPieChartVisible)
            {
                actionData = new UIActionData("ShowPieChart");
                actionData.Description = LRTEXT_PIE_CHART;
                actionData.CausesValidation = false;
                actionData.Group = new LanguageResource(280);

                localActions.Add(new UILocalAction(actionData));
            }
        }
        #endregion
        return localActions;
    }
    #endregion

    #region ::[Chart Property Settings]::

    /// <summary>
    /// Sets the base look of the column chart before BindColumnChartData binds it. OnPreRender
    /// later adds the titles and the axis formats.
    /// </summary>
    private void PrepareColumChartProperties()
    {
        fPipelineColumnChart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.StackColumnChart;
        
        Infragistics.UltraChart.Resources.Appearance.ChartTextCollection coll = fPipelineColumnChart.BarChart.ChartText;

            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance apr = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
            // Row and column -2 make this text appearance cover every data point rather than a
            // single cell.
            apr.Column = -2;
            apr.Row = -2;
            apr.ItemFormatString = "";
            apr.HorizontalAlign = System.Drawing.StringAlignment.Far;
            apr.VerticalAlign = System.Drawing.StringAlignment.Far;
            apr.Visible = true;

            coll.Add(apr);

        // The first table column is still the category label; only the row-labels column is turned
        // off.
        fPipelineColumnChart.Data.UseRowLabelsColumn = false;
        fPipelineColumnChart.BarChart.BarSpacing = 0;     //columnlar arasindaki mesafe
        fPipelineColumnChart.BarChart.SeriesSpacing = 1;  // columnlarin alt araliklarinin mesafesi

            // set the titles font
        System.Drawing.Font fnt = new System.Drawing.Font(fPipelineColumnChart.TitleTop.Font, System.Drawing.FontStyle.Bold);
        fPipelineColumnChart.TitleTop.Font = fnt;
        fPipelineColumnChart.TitleTop.Margins.Left = 30; 
        fPipelineColumnChart.TitleBottom.Font = fnt;
        fPipelineColumnChart.TitleBottom.Margins.Right = 60; //titles's bar width effecting parammeter.

        fPipelineColumnChart.Tooltips.Display = Infragistics.UltraChart.Shared.Styles.TooltipDisplay.MouseMove;
        fPipelineColumnChart.Tooltips.Format = Infragistics.UltraChart.Shared.Styles.TooltipStyle.DataValueCategoryValue;
        // Tooltips show category and value using the amount format with decimals and the currency
        // name.
        fPipelineColumnChart.Tooltips.FormatString = FormatingStringAsAmount;
             
        fPipelineColumnChart.Axis.X.Extent = 70;
        fPipelineColumnChart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
        fPipelineColumnChart.Axis.Y.Extent = 100;
        fPipelineColumnChart.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
        fPipelineColumnChart.Border = new Infragistics.UltraChart.Resources.Appearance.BorderAppearance();
        fPipelineColumnChart.Border.Thickness = 0;
        fPipelineColumnChart.Legend.AlphaLevel = 0;
        fPipelineColumnChart.Legend.Visible = true;
        fPipelineColumnChart.Legend.BorderThickness = 0;
        
        // The width is fixed at 500, while the height follows the Height property.
        fPipelineColumnChart.Width = 500;
        fPipelineColumnChart.Height = Height;
    }

    /// <summary>
    /// Gives the total and weighted pies the same settings: per-slice text and tooltips in the
    /// amount format, no border, and a tiny Others threshold.
    /// </summary>
    private void PreparePieChartProperties()
    {
        #region DefaulTotalProperties
        Infragistics.UltraChart.Resources.Appearance.ChartTextCollection totalPieChartCollection = fPipelineTotalPieChart.PieChart.ChartText;
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance totalPieChartTextAppearance = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
            totalPieChartTextAppearance.Column = -2;
            totalPieChartTextAppearance.Row = -2;
            totalPieChartTextAppearance.ItemFormatString = FormatingStringAsAmount;
            totalPieChartTextAppearance.VerticalAlign = System.Drawing.StringAlignment.Far;
            totalPieChartTextAppearance.Visible = true;
            totalPieChartCollection.Add(totalPieChartTextAppearance);

        fPipelineTotalPieChart.Data.UseRowLabelsColumn = false;
            
        fPipelineTotalPieChart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
        fPipelineTotalPieChart.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;

        fPipelineTotalPieChart.Tooltips.Display = Infragistics.UltraChart.Shared.Styles.TooltipDisplay.MouseMove;
        fPipelineTotalPieChart.Tooltips.Format = Infragistics.UltraChart.Shared.Styles.TooltipStyle.DataValueCategoryValue;
        fPipelineTotalPieChart.Tooltips.FormatString = FormatingStringAsAmount;
    
        fPipelineTotalPieChart.Border = new Infragistics.UltraChart.Resources.Appearance.BorderAppearance();
        fPipelineTotalPieChart.Border.Thickness = 0;

        // At 0.001, only slices under 0.1% of the pie are merged into Others; for example, 50 out
        // of 100,000 is 0.05% and is merged.
        fPipelineTotalPieChart.PieChart.OthersCategoryPercent = 0.001;   // Thsi value takes decimal value as parsentile. example 0.003 means %0.3.
        #endregion
        #region DefaulWProperties
            Infragistics.UltraChart.Resources.Appearance.ChartTextCollection fPipelineWTotalPieChartcollection = fPipelineWTotalPieChart.PieChart.ChartText;
                Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance fPipelineWTotalPieChartTextAppearance = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
                fPipelineWTotalPieChartTextAppearance.Column = -2;
                fPipelineWTotalPieChartTextAppearance.Row = -2;
                fPipelineWTotalPieChartTextAppearance.ItemFormatString = FormatingStringAsAmount;
                fPipelineWTotalPieChartTextAppearance.VerticalAlign = System.Drawing.StringAlignment.Far;
                fPipelineWTotalPieChartTextAppearance.Visible = true;
                fPipelineWTotalPieChartcollection.Add(fPipelineWTotalPieChartTextAppearance);

            fPipelineWTotalPieChart.Data.UseRowLabelsColumn = false;

            fPipelineWTotalPieChart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            fPipelineWTotalPieChart.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;

            fPipelineWTotalPieChart.Tooltips.Display = Infragistics.UltraChart.Shared.Styles.TooltipDisplay.MouseMove;
            fPipelineWTotalPieChart.Tooltips.Format = Infragistics.UltraChart.Shared.Styles.TooltipStyle.DataValueCategoryValue;
            fPipelineWTotalPieChart.Tooltips.FormatString = FormatingStringAsAmount;
    
            fPipelineWTotalPieChart.Border = new Infragistics.UltraChart.Resources.Appearance.BorderAppearance();
            fPipelineWTotalPieChart.Border.Thickness = 0;

            fPipelineWTotalPieChart.PieChart.OthersCategoryPercent = 0.001;   // Thsi value takes decimal value as parsentile. example 0.003 means %0.3.
        #endregion
    }

    /// <summary>
    /// Loads five captions in one call and stores them in ViewState. Indices 0 to 4 follow the
    /// order in which the resources are added, so the two lists must stay in step.
    /// </summary>
    private void PrepareLanguageResource()
    {
        List<LanguageResource> languageList = new List<LanguageResource>();
        languageList.Add(LRTEXT_TOTAL_AMOUNT);
        languageList.Add(LRTEXT_WTOTAL_AMOUNT);
        languageList.Add(LRTEXT_AXIS_AMOUNT);
        languageList.Add(LRTEXT_AXIS_SALES_STEPS);
        languageList.Add(LRTEXT_AXIS_AMOUNT_TYPE);
        string[] returnVal = LanguageContext.GetResources(LogonDetail, languageList);

        ColumnNameAsTotalAmount = returnVal[0];
        ColumnNameAsWeightTotalAmount = returnVal[1];
        CaptionAsAmount = returnVal[2];
        CationAsSalesStep = returnVal[3];
        CaptionAsAmountType = returnVal[4];
    }
    #endregion
    #region ::[Supporting Methods]::
    /// <summary>
    /// Builds one "0" per decimal place from NDS. For example, 3 gives "000", and 0 gives an empty
    /// string, which leaves "0,0." in the format.
    /// </summary>
    private string GetZerosInNDSFormat(NDSType ndsType)
    {
        string retVal = string.Empty;
        
        byte decimalValue = NDS[ndsType];
        for (byte i = 0; i < decimalValue; i++)
        {
            retVal += "0";
        }
        return retVal;
    }

    /// <summary>
    /// Reads the currency name through a page-cache value keyed by the package segment key plus
    /// "GetFxInfoForCrm". The lambda calls the KUR BLL and takes FxName from the returned KURDAL.
    /// </summary>
    private string GetFxName()
    {
        return RCWEBCoreLib.GetPageCacheValue<string>(this.Page, LogonDetail.PackageSegmentInformationKey + "GetFxInfoForCrm",
                () => (InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetFxInfoForCrm") as KURDAL).FxName);
    }
    #endregion


    #region ::[Methods]::

    /// <summary>
    /// Switches to the pie view: hides the column area, moves the shared detail list under the
    /// pies, records the choice in ViewState, then prepares and binds both pies.
    /// </summary>
    public void ShowPieChart()
    {
        ColumnChartArea.Visible = false;
        PieChartArea.Visible = true;

        // A control has a single parent, so the list is taken out of the other detail area before
        // it is added here.
        ColumnChartDetailArea.Controls.Clear();
        PieChartDetailArea.Controls.Add(dlPipelineDetailInfo);

        IsPieChartVisible = true;
        IsColumnChartVisible = false;

        PreparePieChartProperties();
        BindPieChartData();
    }
    
    /// <summary>
    /// Mirror of ShowPieChart for the column view. The flags written here decide which branch
    /// OnPreRender and DoBindLocalActions take.
    /// </summary>
    public void ShowColumnChart()
    {
        ColumnChartArea.Visible = true;
        PieChartArea.Visible = false;

        PieChartDetailArea.Controls.Clear();
        ColumnChartDetailArea.Controls.Add(dlPipelineDetailInfo);

        IsPieChartVisible = false;
        IsColumnChartVisible = true;

        PrepareColumChartProperties();
        BindColumnChartData();
    }
    
    /// <summary>
    /// Binds the reshaped table, places the chart in its panel and refreshes the update panel for
    /// partial postbacks.
    /// </summary>
    private void BindColumnChartData()
    {
        fPipelineColumnChart.DataSource = this.GetColumnChartDataSource(GetDataSource());
        fPipelineColumnChart.DataBind();

        PanelPipelineColumnChart.Controls.Clear(); 
        PanelPipelineColumnChart.Controls.Add(fPipelineColumnChart);
        UPOpportunityChart.Update();
    }

    /// <summary>
    /// Both pies read the same cached table through GetDataSource; only the value column differs.
    /// </summary>
    private void BindPieChartData()
    {
        fPipelineTotalPieChart.DataSource = this.GetTotalPieChartDataSource(GetDataSource());
        fPipelineTotalPieChart.DataBind();

        fPipelineWTotalPieChart.DataSource = this.GetWTotalPieChartDataSource(GetDataSource());
        fPipelineWTotalPieChart.DataBind();

        PanelTotalPieChart.Controls.Clear();
        PanelWTotalPieChart.Controls.Clear();

        PanelTotalPieChart.Controls.Add(fPipelineTotalPieChart);
        PanelWTotalPieChart.Controls.Add(fPipelineWTotalPieChart);
        UPOpportunityChart.Update();
    }
    
    /// <summary>
    /// Does nothing when the table was never loaded; otherwise the DataList shows one row per sales
    /// step.
    /// </summary>
    private void DrawDetailInfoTable()
    {
        if (RCCoreLib.NotAssigned(fDataSource)) return;

        dlPipelineDetailInfo.DataSource = fDataSource;
        dlPipelineDetailInfo.DataBind();        
    }
    
    /// <summary>
    /// GetDataSource is called first so that fDataSource is loaded before its row count is read.
    /// </summary>
    private bool IsChartDataExist
    {
        get
        {
            return RCCoreLib.Assigned(GetDataSource()) && fDataSource.Rows.Count > 0;
        }
    }

    /// <summary>
    /// Copies the ViewState-backed filter properties into a new filter object for each fetch.
    /// </summary>
    private Dorlevel.DAL.Core.CRM.PipelineFilter GetFilter()
    {
        Dorlevel.DAL.Core.CRM.PipelineFilter filter = new Dorlevel.DAL.Core.CRM.PipelineFilter();
        filter.CurrentOpportunities = CurrentOpportunities;
        filter.CrmUserCodes = CrmUserCodes;
        filter.BeginDate = BeginDate;
        filter.EndDate = EndDate;

        return filter;
    }

    /// <summary>
    /// Calls the BLL only while fDataSource is unassigned; every later call returns the same table.
    /// </summary>
    private DataTable GetDataSource()
    {
        if (RCCoreLib.NotAssigned(fDataSource))
        {
            fDataSource = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMOPPORTUNITY, "GetPipelineOpportunityValues", GetFilter()) as DataTable;
        }

        return fDataSource;
    }

    /// <summary>
    /// Reshapes rows into a label column plus TOTAL and WTOTAL columns named with the localized
    /// texts, so those names become the stacked series. Labels are cut to 20 characters.
    /// </summary>
    private DataTable GetColumnChartDataSource(DataTable dt)
    {
        DataTable chartDataSource = new DataTable();
        // The label column takes its name from the source's first column, and the values come from
        // the named SALESLEVEL, TOTAL and WTOTAL fields.
        chartDataSource.Columns.Add(new DataColumn(dt.Columns[0].ColumnName, typeof(string)));
        chartDataSource.Columns.Add(new DataColumn(ColumnNameAsTotalAmount, typeof(double)));
        chartDataSource.Columns.Add(new DataColumn(ColumnNameAsWeightTotalAmount, typeof(double)));

        foreach (DataRow dr in GetDataSource().Rows)
        {
            string xAxisText = EditSalesStepText(dr["SALESLEVEL"].ToString(), fXCOORDINATE_MAX_LABEL_CHARS);
            DataRow newRow = chartDataSource.Rows.Add(xAxisText , dr["TOTAL"],dr["WTOTAL"]);
        }

        return chartDataSource;
    }

    /// <summary>
    /// Builds the total pie's table: sales-step labels cut to 15 characters, plus TOTAL. Column
    /// names are taken by position 0 and 1 while the values are read by name. The WTOTAL version
    /// below does the same with position 2.
    /// </summary>
    private DataTable GetTotalPieChartDataSource(DataTable dt)
    {
        DataTable chartDataSource = new DataTable();
        chartDataSource.Columns.Add(new DataColumn(dt.Columns[0].ColumnName, typeof(string)));
        chartDataSource.Columns.Add(new DataColumn(dt.Columns[1].ColumnName, typeof(double)));

        foreach (DataRow dr in GetDataSource().Rows)
        {
            string xAxisText = EditSalesStepText(dr["SALESLEVEL"].ToString(), fLEGEND_MAX_LABEL_CHARS);
            DataRow newRow = chartDataSource.Rows.Add(xAxisText, dr["TOTAL"]);
        }

        return chartDataSource;
    }

    private DataTable GetWTotalPieChartDataSource(DataTable dt)
    {
        DataTable chartDataSource = new DataTable();
        chartDataSource.Columns.Add(new DataColumn(dt.Columns[0].ColumnName, typeof(string)));
        chartDataSource.Columns.Add(new DataColumn(dt.Columns[2].ColumnName, typeof(double)));

        foreach (DataRow dr in GetDataSource().Rows)
        {
            string xAxisText = EditSalesStepText(dr["SALESLEVEL"].ToString(), fLEGEND_MAX_LABEL_CHARS);
            DataRow newRow = chartDataSource.Rows.Add(xAxisText, dr["WTOTAL"]);
        }

        return chartDataSource;
    }

    /// <summary>
    /// Text longer than maxLength keeps maxLength - 1 characters plus "...". For example, a
    /// 25-character step with a limit of 20 becomes 19 characters plus "..." (22 in all); a
    /// 20-character step is kept whole.
    /// </summary>
    private string EditSalesStepText(string value, int maxLength)
    {
        string returnVal = "";
        if (value.Length > maxLength) returnVal = value.Substring(0, maxLength - 1) + "...";
        else returnVal = value;

        return returnVal;
    }

    #endregion

    #region :::[Interface implementation]:::
    
    /// <summary>
    /// Receives part data: the first item is the CRM user code array, expected to be a non-empty
    /// string[]. The asserts state the expected shapes.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));
        RCCoreLib.Assert(!(partData[0] is string[]) || !RCCoreLib.ValidArray(partData[0] as object[]), "First parameter must be a non-empty string array.");

        CrmUserCodes = partData[0] as string[];

        // The dates are read only when at least three items are passed. With one or two items,
        // BeginDate and EndDate keep their earlier ViewState values.
        if (partData.Length > 2)
        {
            RCCoreLib.Assert(!(partData[1] is DateTime) || !(partData[2] is DateTime), "Second and third parameter must be DateTime.");
            BeginDate = (DateTime)partData[1];
            EndDate = (DateTime)partData[2];
        }
    }
    
    #endregion
}
