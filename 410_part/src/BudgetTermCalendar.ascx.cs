/*
 * Shows the terms of one budget as a Gantt-style time chart. SetData stores the budget id and term
 * type in ViewState. On activation data binding, bindChartData fetches the terms. It copies them
 * into a new table of term number, name, start and end dates, and keeps each term's description in
 * a parallel array. setDisplayProperties then maps the chart columns, sets the X axis range and
 * tick spacing, and registers this control as the tooltip renderer, whose ToString reads that
 * array, so SetData must come before activation binding.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;

using System.Data;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI;

using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources;
using Infragistics.WebUI.UltraWebChart;
using Dorlevel.Resource.Common;

[BWFProgram(1)]
[BWFModule(46)]
public class NUserControls_NPTemelSet_Budget_BudgetTermCalendar : RCUIBusinessUserControl<ButceDonemTraUI, ButceDonemTraPOPS>, IDataProcess, IRenderLabel, IDataFlow {
    
    protected LanguageBagExtender langBagTerms;
    protected UltraChart TermsChart;
    protected DGroup dgTermsDisplay;

    /// <summary>
    /// Kept in ViewState as a string so it survives postbacks; reads 0 when it was never set.
    /// </summary>
    private int BudgetId {
        get {
            if (!RCCoreLib.Assigned(ViewState["BudgetId"])) {
                return 0;
            }
            return System.Convert.ToInt32(ViewState["BudgetId"]);
        }
        set { ViewState["BudgetId"] = value.ToString(); }
    }

    /// <summary>
    /// Stored as the string of its byte value; when unset it reads as enum value 0.
    /// </summary>
    private BudgetTermType TermType {
        get {
            if (!RCCoreLib.Assigned(ViewState["TermType"])) {
                return 0;
            }
            return (BudgetTermType)(System.Convert.ToByte(ViewState["TermType"]));
        }
        set { ViewState["TermType"] = System.Convert.ToByte(value).ToString(); }
    }    
    
    private readonly LanguageResource dgTermsCalendarDesc = new LanguageResource(45, 441);
    private readonly LanguageResource emptyChartText = new LanguageResource(4029); 

    /// <summary>
    /// Filled together by prepareDataTable and index-aligned: row i of dtTerms matches element i of
    /// arrTermDescriptions. They are only built when the budget has at least one term.
    /// </summary>
    private DataTable dtTerms;
    private Array arrTermDescriptions;

    #region Overrides

    /// <summary>
    /// Registers the localized group caption of the display group and the text the chart shows when
    /// it has no data.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        langBagTerms.AddControlPropRes(dgTermsDisplay, dgTermsCalendarDesc, "GroupCaption");
        langBagTerms.AddControlPropRes(TermsChart, emptyChartText, "EmptyChartText");
    }

    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
        bindChartData();
    }

    #endregion

    /// <summary>
    /// When the budget has no terms nothing is bound, so the chart keeps its empty-chart text.
    /// prepareDataTable must run before setDisplayProperties, which computes the axis range from
    /// dtTerms.
    /// </summary>
    private void bindChartData() {
        DataTable dt = UIObject.GetTermsByBudgetId(BudgetId);
        if (dt.Rows.Count > 0) {
            prepareDataTable(dt);
            setDisplayProperties();
            TermsChart.DataSource = dtTerms;
            TermsChart.DataBind();
        }
    }

    /// <summary>
    /// Column order matters because setColumnsIndex refers to positions: 0 is the series label, 1
    /// the item label, 2 the start and 3 the end.
    /// </summary>
    private void setColumnStructure(DataTable dt) {
        dt.Columns.Add("TermNumber", typeof(String));
        dt.Columns.Add("TermName", typeof(String));
        dt.Columns.Add("StartDate", typeof(DateTime));
        dt.Columns.Add("EndDate", typeof(DateTime));
        dt.Columns.Add("Description", typeof(String));
    }

    private void prepareDataTable(DataTable dt) {
        if (dt.Rows.Count > 0) {
            dtTerms = new DataTable();
            arrTermDescriptions = Array.CreateInstance(typeof(String), dt.Rows.Count);            
            setColumnStructure(dtTerms);       
        }

        for (int i = 0; i < dt.Rows.Count; i++) {        
            // Only four values are given, so Description stays null and the source's column 5 goes
            // into arrTermDescriptions instead. Source columns 2, 3 and 4 fill name, start and
            // end. The term number is 1-based, so the third row gets "3".
            dtTerms.Rows.Add(new Object[4] { (i+1).ToString(), dt.Rows[i][2], dt.Rows[i][3], dt.Rows[i][4] });
            arrTermDescriptions.SetValue(dt.Rows[i][5], i);
        }
    }    

    private void setDisplayProperties() {
        setColumnsIndex();
        TermsChart.Axis.Y.MajorGridLines.Visible = true;
        TermsChart.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL:dd-MM-yyyy>";
        TermsChart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;        
        TermDisplay display = TermDisplayFactory.GetTermInterval(TermType);
        TermsChart.Axis.X.TickmarkIntervalType = display.tickMarkType;
        TermsChart.Axis.X.TickmarkInterval = display.tickInterval;        
        // The X range runs in ticks from the earliest StartDate to the latest EndDate over all
        // rows, because the empty filter selects every row, so every bar fits on the axis.
        TermsChart.Axis.X.RangeMin = (double)Convert.ToDateTime(dtTerms.Compute("MIN(StartDate)", String.Empty)).Ticks; 
        TermsChart.Axis.X.RangeMax = (double)Convert.ToDateTime(dtTerms.Compute("MAX(EndDate)", String.Empty)).Ticks; 
        TermsChart.Axis.X.TimeAxisStyle.TimeAxisStyle = Infragistics.UltraChart.Shared.Styles.RulerGenre.Continuous;
        createCustomToolTip();
    }

    private void createCustomToolTip() {
        Hashtable h = new Hashtable();
        // The key maps to this control, which implements IRenderLabel, and the "<TERM_TOOLTIP>"
        // format string makes the chart call ToString(Hashtable) for each tooltip. A LabelHash
        // that is already set is left as it is.
        h.Add("TERM_TOOLTIP", this);
        if (RCCoreLib.NotAssigned(TermsChart.LabelHash)) {
            TermsChart.LabelHash = h;
        }
        TermsChart.Tooltips.FormatString = "<TERM_TOOLTIP>";
        TermsChart.Tooltips.Format = Infragistics.UltraChart.Shared.Styles.TooltipStyle.Custom;
        TermsChart.Tooltips.EnableFadingEffect = false;
    }

    private void setColumnsIndex() {
        TermsChart.GanttChart.Columns.ItemLabelsColumnIndex = 1;
        // -1 marks Gantt columns the table does not have: links, owner and percent complete.
        TermsChart.GanttChart.Columns.LinkToColumnIndex = -1;
        TermsChart.GanttChart.Columns.OwnerColumnIndex = -1;
        TermsChart.GanttChart.Columns.PercentCompleteColumnIndex = -1;
        TermsChart.GanttChart.Columns.SeriesLabelsColumnIndex = 0;        
        TermsChart.GanttChart.Columns.StartTimeColumnIndex = 2;
        TermsChart.GanttChart.Columns.EndTimeColumnIndex = 3;
    }

    public static class TermDisplayFactory{

        /// <summary>
        /// Maps the term type to X axis tick spacing. For example, Quarterly gives a tick every 3
        /// weeks and HalfYear one every month. Any type not listed falls back to one tick per week.
        /// </summary>
        public static TermDisplay GetTermInterval(BudgetTermType TermType)
        {                        
            switch (TermType) {
                case BudgetTermType.Weekly:
                    // TermDisplay is a struct, so setting both fields makes it definitely assigned
                    // without calling new.
                    TermDisplay t;
                    t.tickMarkType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Weeks;
                    t.tickInterval = 1;
                    return t;                    
                case BudgetTermType.Quarterly:
                    TermDisplay t2;
                    t2.tickMarkType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Weeks;
                    t2.tickInterval = 3;
                    return t2;                                                                   
                case BudgetTermType.Monthly:
                    TermDisplay t3;
                    t3.tickMarkType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Days;
                    t3.tickInterval = 1;
                    return t3;                                        
                case BudgetTermType.HalfYear:
                    TermDisplay t4;
                    t4.tickMarkType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Months;
                    t4.tickInterval = 1;
                    return t4;                                        
                default:
                    TermDisplay t5;
                    t5.tickMarkType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Weeks;
                    t5.tickInterval = 1;
                    return t5;                    
                }       
        }
    }

    public struct TermDisplay
    {
        public Infragistics.UltraChart.Shared.Styles.AxisIntervalType tickMarkType;
        public int tickInterval;
    }

    #region IDataProcess Members

    /// <summary>
    /// partData[0] must convert to int, and partData[1] must be a boxed BudgetTermType because it
    /// is cast directly.
    /// </summary>
    public void SetData(params object[] partData) {        
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Part data"));

        BudgetId = Convert.ToInt32(partData[0]);
        TermType = (BudgetTermType)partData[1];
    }

    #endregion

    #region IRenderLabel Members

    /// <summary>
    /// DATA_ROW indexes arrTermDescriptions, so termNumber actually holds the term's description,
    /// and DATA_VALUE is the hovered value. For example, description "Q1" gives "Q1-" followed by
    /// that value.
    /// </summary>
    public string ToString(System.Collections.Hashtable context) {
        int rowIndex = Convert.ToInt32(context["DATA_ROW"]);
        string termNumber = arrTermDescriptions.GetValue(rowIndex).ToString();
        string startDate = context["DATA_VALUE"].ToString();
        return String.Format("{0}-{1}", termNumber, startDate);        
    }

    #endregion


    #region IDataFlow Members

    /// <summary>
    /// Returns a flow list with a single node that has one child, both labelled by language
    /// resources.
    /// </summary>
    public List<PFVData> GetDPartFlowList() {
        List<PFVData> partFlowList = new List<PFVData>();
        PFVData pfvTermsByBudgetId = new PFVData(new LanguageResource(45, 313));
        pfvTermsByBudgetId.Childs.Add(new PFVData(new LanguageResource(45, 463)));
        partFlowList.Add(pfvTermsByBudgetId);
        return partFlowList;
    }

    #endregion
}
