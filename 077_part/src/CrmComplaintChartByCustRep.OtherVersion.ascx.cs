/*
 * Renders five 3D pie charts of complaints grouped by customer representative: all, open, closed,
 * expired open and non-expired open. Each chart gets its rows from one named method of the CRM
 * complaint catalog through InvokeBll. PreparePieChart gives every chart the same layout and then
 * binds it. The localized no-data texts are registered in DoAddManualLanguageResource, resolved in
 * DoAfterLanguageBagReady and kept in ViewState. The InvalidDataReceived handlers wired in
 * DoFormLoad read them from there. Binding waits until OnPreRender, so by then the handlers must
 * be attached and the messages stored.
 */
using System;
using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.Catalog.CatalogItems.DM.Core.CRM;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security;
using Dorlevel.BLL;
using Dorlevel.DAL;
using Dorlevel.DOA;
using Dorlevel.Localization.Lang;
using Dorlevel.ExceptionHandling;
using Dorlevel.Localization;
using Dorlevel.Localization.LanguageHandling;
using Dorlevel.Security;
using System.Drawing;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Shared.Styles;
using Dorlevel.WEB.UI.Charts;

[BWFModule(BWFModuleAttribute.CRMMODULE), BWFProgram(CrmProgramIDs.CRM_ComplaintChartByCustRep)]
public class NUserControls_NPTemelSet_CRM_CrmComplaintChartByCustRep : RCBusinessUserControl {
    protected LanguageBagExtender langBagExtender;
    protected RC3DPieChart pieChartAll;
    protected RC3DPieChart pieChartOpen;
    protected RC3DPieChart pieChartClosed;
    protected RC3DPieChart pieChartExpired;
    protected RC3DPieChart pieChartNonExpired;
    protected UpdatePanel upMain;

    #region LanguageResources
    /// <summary>
    /// Keys for the five no-data messages. The same instances are registered as code resources and
    /// later passed to GetCaption, so changing a key here changes both steps.
    /// </summary>
    private readonly LanguageResource noCompLR = new LanguageResource((int)CatalogModules.CRM, (int)CrmTermIDs.CompLrNo);
    private readonly LanguageResource noOpenCompLR = new LanguageResource((int)CatalogModules.CRM, (int)CrmTermIDs.CompLrNoOpen);
    private readonly LanguageResource noClosedCompLR = new LanguageResource((int)CatalogModules.CRM, (int)CrmTermIDs.CompLrNoClosed);
    private readonly LanguageResource noExOpenCompLR = new LanguageResource((int)CatalogModules.CRM, (int)CrmTermIDs.CompLrNoExOpen);
    private readonly LanguageResource noNonExOpenCompLR = new LanguageResource((int)CatalogModules.CRM, (int)CrmTermIDs.CompLrNoNonExOpen);
    #endregion
    /// <summary>
    /// Each message property stores its text in ViewState under its own key, so a value set once
    /// lasts across postbacks. GetValue returns the given default when the key is absent, for
    /// example before DoAfterLanguageBagReady has run.
    /// </summary>
    private string NoCompMsg
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "NoCompMsg", ""); }
        set { ViewState["NoCompMsg"] = value; }
    }

    private string NoOpenCompMsg
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "NoOpenCompMsg", ""); }
        set { ViewState["NoOpenCompMsg"] = value; }
    }

    private string NoClosedCompMsg
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "NoClosedCompMsg", ""); }
        set { ViewState["NoClosedCompMsg"] = value; }
    }

    private string NoExOpenCompMsg
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "NoExOpenCompMsg", ""); }
        set { ViewState["NoExOpenCompMsg"] = value; }
    }

    private string NoNonExOpenCompMsg
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "NoNonExOpenCompMsg", ""); }
        set { ViewState["NoNonExOpenCompMsg"] = value; }
    }


    /// <summary>
    /// Applies the common look to one chart and binds it: a bold bottom title in the top title's
    /// font, a left legend taking 30 percent, no border and a fixed 600 by 250 pixel size.
    /// OthersCategoryPercent 0 keeps small slices from being merged into an Others slice. Column
    /// index 1 of the table supplies the slice labels, so every result table must carry its label
    /// there.
    /// </summary>
    private void PreparePieChart(RC3DPieChart pieChart, DataTable dt)
    {
        pieChart.TitleBottom.HorizontalAlign = StringAlignment.Center;
        pieChart.TitleBottom.Font = new Font(pieChart.TitleTop.Font, FontStyle.Bold);
        pieChart.Legend.SpanPercentage = 30;
        pieChart.Style.Add(HtmlTextWriterStyle.Padding, "30");
        pieChart.Border.Thickness = 0;
        pieChart.PieChart3D.OthersCategoryPercent = 0;
        pieChart.Legend.Location = LegendLocation.Left;
        pieChart.Height = Unit.Pixel(250);
        pieChart.Width = Unit.Pixel(600);
        pieChart.Data.RowLabelsColumn = 1;
        pieChart.Data.SwapRowsAndColumns = false;
        pieChart.Data.UseRowLabelsColumn = true;
        // A table with rows is bound as it is. A null table or one with 0 rows is replaced by
        // null, which leaves the chart without data.
        pieChart.DataSource = dt != null && dt.Rows.Count != 0 ? dt : null;
        pieChart.DataBind();
    }

    /// <summary>
    /// Fills the label a chart shows in place of a pie when it reports invalid data: the given text
    /// in black, 14-pixel serif, centered. Best-fit sizing is turned off so the fixed size is kept.
    /// </summary>
    private void PrepareChartInvalidDataLabel(string invalidDataMsg, ChartDataInvalidEventArgs e)
    {
        e.Text = invalidDataMsg;
        e.LabelStyle.FontColor = Color.Black;
        e.LabelStyle.FontSizeBestFit = false;
        e.LabelStyle.Font = new Font(FontFamily.GenericSerif, 14, GraphicsUnit.Pixel);
        e.LabelStyle.HorizontalAlign = StringAlignment.Center;
    }

    /// <summary>
    /// Each getter calls one named method of the complaint-by-representative catalog. The as cast
    /// yields null when the result is not a DataTable, and PreparePieChart treats that like an
    /// empty result.
    /// </summary>
    private DataTable GetAllComplaint()
    {
        return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTBYCUSTREPRESENTATIVE, "GetAllComplaint") as DataTable;
    }

    private DataTable GetExpiredOpenComplaints()
    {
        return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTBYCUSTREPRESENTATIVE, "GetExpiredOpenComplaints") as DataTable;
    }

    private DataTable GetNonExpiredOpenComplaints()
    {
        return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTBYCUSTREPRESENTATIVE, "GetNonExpiredOpenComplaints") as DataTable;
    }

    private DataTable GetOpenComplaints()
    {
        return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTBYCUSTREPRESENTATIVE, "GetOpenComplaints") as DataTable;
    }

    private DataTable GetClosedComplaints()
    {
        return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTBYCUSTREPRESENTATIVE, "GetClosedComplaints") as DataTable;
    }

    /// <summary>
    /// Each handler pairs one chart with its own message. The text comes from ViewState, so
    /// DoAfterLanguageBagReady must have set it, in this request or an earlier one.
    /// </summary>
    private void pieChartAll_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
    {
        PrepareChartInvalidDataLabel(NoCompMsg, e);
    }

    private void pieChartOpen_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
    {
        PrepareChartInvalidDataLabel(NoOpenCompMsg, e);
    }

    private void pieChartClosed_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
    {
        PrepareChartInvalidDataLabel(NoClosedCompMsg, e);
    }

    private void pieChartExpired_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
    {
        PrepareChartInvalidDataLabel(NoExOpenCompMsg, e);
    }

    private void pieChartNonExpired_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
    {
        PrepareChartInvalidDataLabel(NoNonExOpenCompMsg, e);
    }

    /// <summary>
    /// Runs after the base prerender step and fetches and binds all five charts on each request
    /// that reaches prerender, postbacks included. That is five separate catalog calls per request.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        
        PreparePieChart(pieChartAll, GetAllComplaint());
        PreparePieChart(pieChartOpen, GetOpenComplaints());
        PreparePieChart(pieChartClosed, GetClosedComplaints());
        PreparePieChart(pieChartExpired, GetExpiredOpenComplaints());
        PreparePieChart(pieChartNonExpired, GetNonExpiredOpenComplaints());
    }

    /// <summary>
    /// Attaches the no-data handlers on each load. They must be in place before OnPreRender binds
    /// the charts, or an empty chart would get no message text.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender,e);
        pieChartAll.InvalidDataReceived += new ChartDataInvalidEventHandler(pieChartAll_InvalidDataReceived);
        pieChartExpired.InvalidDataReceived += new ChartDataInvalidEventHandler(pieChartExpired_InvalidDataReceived);
        pieChartNonExpired.InvalidDataReceived += new ChartDataInvalidEventHandler(pieChartNonExpired_InvalidDataReceived);
        pieChartOpen.InvalidDataReceived += new ChartDataInvalidEventHandler(pieChartOpen_InvalidDataReceived);
        pieChartClosed.InvalidDataReceived += new ChartDataInvalidEventHandler(pieChartClosed_InvalidDataReceived);
    }

    /// <summary>
    /// Registers the bottom titles of the five charts as localized Text properties. It then adds
    /// the five no-data keys to a group named langGroup as code resources, so their captions can be
    /// read once the language bag is ready.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        langBagExtender.AddObjectPropRes(pieChartAll.TitleBottom, new LanguageResource((int)CatalogModules.CRM, (int)CrmTermIDs.ComplaintsGraphic), "Text");
        langBagExtender.AddObjectPropRes(pieChartExpired.TitleBottom, new LanguageResource((int)CatalogModules.CRM, (int)CrmTermIDs.ExpOpenComp), "Text");
        langBagExtender.AddObjectPropRes(pieChartNonExpired.TitleBottom, new LanguageResource((int)CatalogModules.CRM, (int)CrmTermIDs.NonExpOpenComp), "Text");
        langBagExtender.AddObjectPropRes(pieChartOpen.TitleBottom, new LanguageResource((int)CatalogModules.CRM, (int)CrmTermIDs.OpenComp), "Text");
        langBagExtender.AddObjectPropRes(pieChartClosed.TitleBottom, new LanguageResource((int)CatalogModules.CRM, (int)CrmTermIDs.ClosedComp), "Text");
        LangGrp langGrp = langBagExtender.AddGroup("langGroup");
        langGrp.AddCodeRes("noCompLR", noCompLR);
        langGrp.AddCodeRes("noOpenCompLR", noOpenCompLR);
        langGrp.AddCodeRes("noClosedCompLR", noClosedCompLR);
        langGrp.AddCodeRes("noExOpenCompLR", noExOpenCompLR);
        langGrp.AddCodeRes("noNonExOpenCompLR", noNonExOpenCompLR);
    }

    /// <summary>
    /// Resolves each no-data key to its caption and saves it in ViewState. This relies on the keys
    /// having been registered in DoAddManualLanguageResource first.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        NoCompMsg = LanguageBagExtender.GetCaption(noCompLR);
        NoOpenCompMsg = LanguageBagExtender.GetCaption(noOpenCompLR);
        NoClosedCompMsg = LanguageBagExtender.GetCaption(noClosedCompLR);
        NoExOpenCompMsg = LanguageBagExtender.GetCaption(noExOpenCompLR);
        NoNonExOpenCompMsg = LanguageBagExtender.GetCaption(noNonExOpenCompLR);
    }

}
