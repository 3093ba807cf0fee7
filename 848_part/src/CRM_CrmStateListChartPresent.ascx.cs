/*
 * Shows an Infragistics web chart of complaint sums, in two columns for expired and not expired.
 * On form creation the control fetches the sums for state 0 from its UI object and binds the
 * returned table to the chart. The column labels are set once the language bag is ready, and the
 * panel caption is registered for localization.
 */
using System;

using System.Data;

using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layout;
using Infragistics.UltraChart.Data.Processing;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Core.Events;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.WebUI.Misc;

using Dorlevel.Core;

[BWFModule(42), BWFProgram(53)]
public partial class NUserControls_NPTemelSet_CRM_CrmStateListChartPresent : RCUIBusinessUserControl<CRMComplaintManagementCenterUI, CrmComplaintManagementCenterPOPS>
{

    private readonly LanguageResource expired = new LanguageResource(42, 987);
    private readonly LanguageResource notExpired = new LanguageResource(42, 988);
    private readonly LanguageResource webPnlStateSumLR = new LanguageResource(42, 965);
    
    #region Profile Access
    /// <summary>
    /// Hides the inherited Profile with a typed cast of the current context's profile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    #endregion

    #region Site Access
    /// <summary>
    /// Typed cast of the context's application instance to the site's global application class.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    #endregion

    /// <summary>
    /// Runs from DoAfterLanguageBagReady, so the resource captions can be read by then.
    /// </summary>
    void SetLabelsStateSumChart()
    {
        chartStateSumInfo.Data.SetColumnLabels(new string[] { expired.GetCaption()   , notExpired.GetCaption() });
        chartStateSumInfo.Data.SetColumnLabels(new string[] { "Expired", "NotExpired" });
    }

    /// <summary>
    /// The table from GetStateSum is bound directly, and its column 0 supplies each row's label
    /// rather than a plotted value.
    /// </summary>
    public void BindStateSumInfoChartData(byte state)
    {
        ComplaintSumScrDAL cssDAL = UIObject.GetStateSum(Convert.ToByte(state));

        DataTable dt = cssDAL.GetInternalDataTable();
        chartStateSumInfo.Data.DataSource = dt;
        chartStateSumInfo.Data.DataBind();
        chartStateSumInfo.Data.RowLabelsColumn = 0;
        chartStateSumInfo.Data.UseRowLabelsColumn = true;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Binds the panel's Text property to resource 965 so it is translated with the rest of the
        // control.
        RcLangBagExtSumChart.AddControlPropRes(webPnlStateSumInfo, webPnlStateSumLR, "Text");
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // The chart starts out showing the sums for state 0.
        BindStateSumInfoChartData(0);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        SetLabelsStateSumChart();
    }

}
