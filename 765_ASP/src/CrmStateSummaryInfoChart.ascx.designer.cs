// Controls of CrmStateSummaryInfoChart.ascx that the code-behind uses (the compiled class ASP.nusercontrols_nptemelset_crm_crmstatesummaryinfochart_ascx fills them).
public partial class NUserControls_NPTemelSet_CRM_CrmStateSummaryInfoChart {
    protected global::NUserControls_NPTemelSet_CRM_CrmComplaintStateList ChartComplaintStateList;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGStateGrid;
    protected global::Infragistics.WebUI.UltraWebChart.UltraChart chartStateSumInfo;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtSumChart;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGComplaintChart;
}
