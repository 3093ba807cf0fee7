namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/CRMMonitoringDashBoard.ascx: the language bag, the sales
    /// target meter and the opportunities chart side by side, and the pipeline control in the group
    /// dgrpOpportunityPipeline.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmonitoringdashboard_ascx : global::NUserControls_NPTemelSet_CRM_CRMMonitoringDashBoard
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmmonitoringdashboard_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMMonitoringDashBoard.ascx";
        }

        private void __BuildControlPipeline(global::System.Web.UI.Control @__container)
        {
            this.OpportunityPipeline = (global::NUserControls_NPTemelSet_CRM_CrmOpportunityPipeline)this.LoadControl("~/NUserControls/NPTemelSet/CRM/CrmOpportunityPipeline.ascx");
            this.OpportunityPipeline.ID = "OpportunityPipeline";
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.OpportunityPipeline);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmmonitoringdashboard_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<style type=\"text/css\">\r\n    table.WebImageButton td\r\n    {\r\n        white-space: normal;\r\n        height: 20px;\r\n    }\r\n</style>\r\n<table style=\"width: 100%\">\r\n    <tr>\r\n        <td valign=\"top\" style=\"width: 50%\">\r\n            "));
            global::ASP.nusercontrols_nptemelset_crm_crmsalestargetmeter_ascx @__meter = new global::ASP.nusercontrols_nptemelset_crm_crmsalestargetmeter_ascx();
            this.TargetMeter = @__meter;
            @__meter.InitializeAsUserControl(this.Page);
            @__meter.ID = "TargetMeter";
            @__parser.AddParsedSubObject(@__meter);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td valign=\"top\" align=\"center\" style=\"width: 50%\">\r\n            "));
            this.OppChart = (global::NUserControls_NPTemelSet_CRM_CRMOpportunitiesChart)this.LoadControl("~/NUserControls/NPTemelSet/CRM/CRMOpportunitiesChart.ascx");
            this.OppChart.ID = "OppChart";
            @__parser.AddParsedSubObject(this.OppChart);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
            this.dgrpOpportunityPipeline = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgrpOpportunityPipeline.TemplateControl = this;
            this.dgrpOpportunityPipeline.ApplyStyleSheetSkin(this.Page);
            this.dgrpOpportunityPipeline.ID = "dgrpOpportunityPipeline";
            this.dgrpOpportunityPipeline.GroupCaption = "[Müşteri Yönetimi Pipeline]";
            this.dgrpOpportunityPipeline.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlPipeline);
            @__parser.AddParsedSubObject(this.dgrpOpportunityPipeline);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
