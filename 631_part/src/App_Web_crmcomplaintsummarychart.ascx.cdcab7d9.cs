[Dorlevel.WEB.UI.BWFProgram(53)]
[Dorlevel.WEB.UI.BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CrmComplaintSummaryChart : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.CRM.CRMComplaintManagementCenterUI, Dorlevel.POPS.Core.CRM.CrmComplaintManagementCenterPOPS> {
    protected global::Infragistics.WebUI.UltraWebChart.UltraChart chartComplaintSum;
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBagExtSummaryChart;
    
    /// <summary>
    /// Language resource whose caption becomes the chart's top title text; it is registered in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource chartCompSumLR = new Dorlevel.Core.LanguageResource(42, 989);
    
    /// <summary>
    /// Caption for the first chart column label; the three label resources are applied in
    /// DoAfterLanguageBagReady in declaration order.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource chartColumnLblExpCompCount = new Dorlevel.Core.LanguageResource(42, 967);
    
    private readonly Dorlevel.Core.LanguageResource chartColumnLblNotExpCompCount = new Dorlevel.Core.LanguageResource(42, 969);
    
    private readonly Dorlevel.Core.LanguageResource chartColumnLblTotalClosedCompCount = new Dorlevel.Core.LanguageResource(42, 971);
    
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Rebinds the chart data on every load, postbacks included, because there is no IsPostBack
    /// check.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        
        this.BindComplaintSumInfoChartData();
    }
    
    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
        
        base.DoAddManualLanguageResource(sender, e);
        
        // Hands the title object and its "Text" property to the language bag, so the title gets
        // its localized text through the extender.
        this.LangBagExtSummaryChart.AddObjectPropRes(this.chartComplaintSum.TitleTop, chartCompSumLR, "Text");
    }
    
    private void BindComplaintSumInfoChartData() {
        
        // The complaint totals come from the UI object; the DAL's table is read only to supply
        // chart columns.
        Dorlevel.DAL.Core.CRM.ComplaintSumDAL complaintSumDAL = this.UIObject.GetComplaintSum();
        
        System.Data.DataTable dataTable = complaintSumDAL.GetInternalDataTable();
        
        // Drops the two total columns looked up by property name, so they are not bound as data
        // series and only the remaining columns reach the chart.
        dataTable.Columns.Remove(complaintSumDAL.GetColumnByProp("TotalOCompCount"));
        dataTable.Columns.Remove(complaintSumDAL.GetColumnByProp("TotalCompCount"));
        
        this.chartComplaintSum.Data.DataSource = dataTable;
        this.chartComplaintSum.Data.DataBind();
    }
    
    protected override void DoAfterLanguageBagReady(object sender, System.EventArgs e) {
        
        // Labels are set by position, so this array's order must match the order of the chart's
        // remaining data columns.
        this.chartComplaintSum.Data.SetColumnLabels(
            new string[] {
                    Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(chartColumnLblExpCompCount),
                    Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(chartColumnLblNotExpCompCount),
                    Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(chartColumnLblTotalClosedCompCount)});
    }
}
