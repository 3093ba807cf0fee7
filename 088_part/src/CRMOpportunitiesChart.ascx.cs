/*
 * Draws a pie chart of opportunity totals and attaches localized captions and tooltips to the
 * control's parts. DrawChart reads a table from UIObject, where column 1 holds a name and column 2
 * a total. It pivots that table into one row, so each source row becomes its own column and pie
 * slice. The chart shows only when rows exist, and the error label shows otherwise.
 */
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Charts;
using Dorlevel.WEB.UI.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;

[BWFProgram(11)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CRMOpportunitiesChart : RCUIBusinessUserControl<CRMMonitoringOppUI, CRMMonitoringOpportunityPOPS>
{
    protected LanguageBagExtender RcLangBagExt;
    protected RC3DPieChart OppChart;
    protected RCLabel RCError;
    protected Panel dvopp;
    protected DGroup DGMain;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (global::System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    public void DrawChart()
    {
        DataTable oppTable = UIObject.GetOpportunityChartTable();
        // This flag also drives RCError at the end, so exactly one of the chart and the error
        // label is shown.
        OppChart.Visible = oppTable.Rows.Count > 0;
        OppChart.Border = new BorderAppearance { Thickness = 0 };
        OppChart.Tooltips.Format = TooltipStyle.Custom;
        OppChart.Tooltips.FormatString = "<DATA_VALUE:0>";
        if (OppChart.Visible)
        {
            List<string> dataColumnLabels = new List<string>();
            DataTable dataTable = new DataTable();
            List<object> totalsList = new List<object>();

            DataColumn dataColumn = null;
            foreach (DataRow dataRow in oppTable.Rows)
            {
                dataColumnLabels.Add(dataRow[1].ToString() + " : " + dataRow[2].ToString());
                // The running count keeps column names unique when names repeat: two "Won" rows
                // give "Won1" and "Won2".
                dataColumn = new DataColumn(dataRow[1].ToString() + dataColumnLabels.Count.ToString(), typeof(System.Int32));
                // Rows.Add converts these strings to the Int32 columns, so column 2 must hold
                // integer text.
                totalsList.Add(dataRow[2].ToString());
                dataTable.Columns.Add(dataColumn);
            }
            // There is one data row with one value per column, and each column becomes one slice.
            dataTable.Rows.Add(totalsList.ToArray());

            OppChart.Data.DataSource = dataTable;
            OppChart.Data.DataBind();
            // The labels follow column order, so each slice reads as name and total, such as "Won
            // : 5".
            OppChart.Data.SetColumnLabels(dataColumnLabels.ToArray());
        }
        RCError.Visible = !OppChart.Visible;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Each resource is bound to the named property of its control.
        RcLangBagExt.AddObjectPropRes(DGMain, new LanguageResource(42, 1556), "GroupCaption");
        RcLangBagExt.AddControlPropRes(RCError, new LanguageResource(42, 1563), "Text");
        RcLangBagExt.AddObjectPropRes(dvopp, new LanguageResource(42, 107), "ToolTip");
    }
}
