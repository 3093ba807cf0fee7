/*
 * Hosts one chart control, a column chart or a 3D pie chart, binds customer representative data to
 * it, and styles it just before rendering. The constructors or prepareChart pick the chart kind
 * from a type flag. createColumnChart and createPieChart instead build the chart themselves, take
 * row labels or a title from the representative number and name columns, and then call bindChart.
 * bindChart drops those two columns and binds the rest. OnPreRender applies the matching
 * appearance by checking the chart's runtime class. Labels and titles must be read before
 * bindChart runs, since it deletes the columns they use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.Profile;
using System.Web.UI.WebControls;

using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Core.Primitives;

using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;

/// <summary>CRM Chart açıklaması</summary>
[BWFProgram(53)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CrmChartCustRepresentative : RCUIBusinessUserControl<CRMComplaintManagementCenterUI, CrmComplaintManagementCenterPOPS>
{
    protected LanguageBagExtender RcLangBagExtCustRepChart;
    /// <summary>
    /// The only chart this control shows. It stays null after the parameterless constructor until a
    /// create or prepare method runs, and OnPreRender checks for that case.
    /// </summary>
    private Infragistics.WebUI.UltraWebChart.UltraChart fChart;

    #region Page Functions

    protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }

    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    #endregion Page Functions
    
    private void bindChart(DataTable dtSource)
    {
        // This removes the two columns from the caller's own table, so only the value columns
        // become series. DataColumnCollection.Remove throws ArgumentException if either column is
        // absent.
        dtSource.Columns.Remove("CLC_MUSTERITEMSILCISIISIM");
        dtSource.Columns.Remove("CLC_MUSTERITEMSILCISI");
        fChart.DataSource = dtSource;
        fChart.DataBind();
    }

    private void prepareColumnAppearance()
    {
        fChart.Data.SwapRowsAndColumns = false;

        //Display value as label
        ChartTextCollection ctcCollection = fChart.ColumnChart.ChartText;
        ChartTextAppearance ctaAppearance = new ChartTextAppearance();
        ctaAppearance.Column = -2;
        ctaAppearance.Row = -2;
        // The "00" format pads values to two digits, so 7 is shown as "07".
        ctaAppearance.ItemFormatString = "<DATA_VALUE:00>";
        ctaAppearance.VerticalAlign = StringAlignment.Far;
        ctaAppearance.Visible = true;
        ctcCollection.Add(ctaAppearance);
        fChart.Data.UseRowLabelsColumn = true;

        //Axes appearance
        fChart.Axis.X.Extent = 200;
        fChart.Border.Color = Color.LightGray;

        //Legend appearance
        fChart.Legend.Location = LegendLocation.Bottom;
        fChart.Legend.BorderThickness = 0;
        fChart.Legend.Margins.Bottom = 10;
        fChart.Legend.Margins.Left = 20;
        fChart.Legend.Margins.Right = 20;
        fChart.Legend.Margins.Top = 10;
        fChart.Legend.SpanPercentage = 30;
        fChart.Legend.AlphaLevel = 0;

        //Height and Width appearance
        fChart.Width = Unit.Pixel(850);
        fChart.Height = Unit.Pixel(400);

        fChart.Axis.Y.TickmarkStyle = AxisTickStyle.Smart;

        fChart.TitleTop.FontColor = Color.LightGray;
        fChart.ColumnChart.SeriesSpacing = 2;

        fChart.Axis.X.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
    }

    private void preparePieAppearance()
    {
        fChart.PieChart3D.OthersCategoryPercent = 0;
        fChart.Height = Unit.Pixel(250);
        fChart.Width = Unit.Pixel(600);
        fChart.PieChart3D.OthersCategoryText = "";

        //Legend appearance
        fChart.Legend.AlphaLevel = 0;
        fChart.Legend.Location = LegendLocation.Bottom;
        fChart.Legend.BorderThickness = 0;
        fChart.Legend.Margins.Bottom = 10;
        fChart.Legend.Margins.Left = 10;
        fChart.Legend.Margins.Right = 10;
        fChart.Legend.Margins.Top = 10;

        fChart.Transform3D.Scale = 90;
        fChart.Border.Thickness = 1;
        fChart.PieChart3D.BreakOthersSlice = true;
        fChart.TitleTop.FontColor = Color.LightGray;
        fChart.TitleTop.FontSizeBestFit = true;
    }

    /// <summary>
    /// Styling is applied here, after all create and bind calls, so it works on whichever chart was
    /// built last.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        if (RCCoreLib.Assigned(fChart))
        {
            // A plain UltraChart from the ChartType constructor for a non-pie type matches neither
            // branch and keeps its default look.
            if (fChart is Dorlevel.WEB.UI.Charts.RC3DPieChart)
            {
                preparePieAppearance();
            }
            else if (fChart is Dorlevel.WEB.UI.Charts.RCColumnChart)
            {
                prepareColumnAppearance();
            }
        }                   
    }

    public NUserControls_NPTemelSet_CRM_CrmChartCustRepresentative(ChartType type)
    {
        // Only PieChart3D gives a pie chart here. Any other ChartType gives a plain UltraChart,
        // not an RCColumnChart.
        if (Equals(type, ChartType.PieChart3D))
            fChart = new Dorlevel.WEB.UI.Charts.RC3DPieChart();
        else
            fChart = new Infragistics.WebUI.UltraWebChart.UltraChart();
        Controls.Add(fChart);
    }

    public NUserControls_NPTemelSet_CRM_CrmChartCustRepresentative(params object[] methodParam)
    {
        // The first argument is converted to a byte: 0 gives a column chart and any other value,
        // for example 1, gives a pie chart. An empty array throws IndexOutOfRangeException, and a
        // value above 255 makes Convert.ToByte throw OverflowException.
        if (Equals(Convert.ToByte(methodParam[0]), (byte)0))
            fChart = new Dorlevel.WEB.UI.Charts.RCColumnChart();
        else
            fChart = new Dorlevel.WEB.UI.Charts.RC3DPieChart();
        Controls.Add(fChart);
    }

    public NUserControls_NPTemelSet_CRM_CrmChartCustRepresentative()
    {
    }

    public void prepareChart(params object[] methodParam)
    {
        // This clears every child control, including the earlier chart, so the new chart is the
        // only child.
        this.Controls.Clear();
        if (Equals(Convert.ToByte(methodParam[0]), (byte)0))
            fChart = new Dorlevel.WEB.UI.Charts.RCColumnChart();
        else
            fChart = new Dorlevel.WEB.UI.Charts.RC3DPieChart();
        this.Controls.Add(fChart);
    }

    /// <summary>
    /// Both 0 and 1 bind to the chart that already exists, and any other value does nothing. A
    /// chart must first be created by a constructor or prepareChart, or bindChart fails on a null
    /// fChart.
    /// </summary>
    public void createChart(DataTable dtSource, byte type)
    {
        switch (type)
        {
            case 0:
                bindChart(dtSource);
                break;
            case 1:
                bindChart(dtSource);
                break;
            default:
                break;
        }
    }

    public void createColumnChart(DataTable dtSource)
    {
        fChart = new Dorlevel.WEB.UI.Charts.RCColumnChart();
        // The chart is added without clearing Controls, so a chart made earlier stays among the
        // children.
        Controls.Add(fChart);
        // Row labels are built first because bindChart removes the columns they are read from.
        setRowLabelsCustRepresentativeChart(dtSource);
        bindChart(dtSource);
    }

    public void createPieChart(DataTable dtSource)
    {
        fChart = new Dorlevel.WEB.UI.Charts.RC3DPieChart();
        Controls.Add(fChart);        
        // The title uses the first row only, so an empty table throws here.
        if (!Equals(dtSource.Rows[0]["CLC_MUSTERITEMSILCISIISIM"], DBNull.Value) && !Equals(dtSource.Rows[0]["CLC_MUSTERITEMSILCISI"], DBNull.Value))
        {        
            // For example, number 12 with name "X" gives the title "12/X". Convert.ToInt16 throws
            // for numbers above 32767.
            fChart.TitleTop.Text = string.Format("{0}/{1}", Convert.ToInt16(dtSource.Rows[0]["CLC_MUSTERITEMSILCISI"]), Convert.ToString(dtSource.Rows[0]["CLC_MUSTERITEMSILCISIISIM"]));
        }
        else
        {
            // If either value is DBNull, the title becomes "0/".
            fChart.TitleTop.Text = string.Format("{0}/{1}", (byte)0, string.Empty);
        }
        bindChart(dtSource);
    }

    public void setLabelsCustRepresentativeChart(string [] labels)
    {
        fChart.Data.SetColumnLabels(labels);
    }

    public void setRowLabelsCustRepresentativeChart(DataTable dt)
    {
        List<string> labels = new List<string>();
        // Select with no filter returns every row in table order.
        DataRow[] rows = dt.Select();

        for (int i = 0; i < rows.Length; i++)
        {
            // A row with either value missing still adds a "0/" label, so there is one label per
            // data row in the same order.
            if (!Equals(rows[i]["CLC_MUSTERITEMSILCISIISIM"], DBNull.Value) && !Equals(rows[i]["CLC_MUSTERITEMSILCISI"], DBNull.Value))
            {                       
                labels.Add(string.Format("{0}/{1}", Convert.ToInt16(rows[i]["CLC_MUSTERITEMSILCISI"]), Convert.ToString(rows[i]["CLC_MUSTERITEMSILCISIISIM"])));
            }
            else
            {                
                labels.Add(string.Format("{0}/{1}", (byte)0, string.Empty));
            }
        }               
        fChart.Data.SetRowLabels(labels.ToArray());
    }
 } // class
