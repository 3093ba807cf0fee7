public partial class NUserControls_NPTemelSet_B2B_Reports_InitQueryOfCurrAccountGraphic
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBag;
    protected global::System.Web.UI.UpdatePanel upPnl;
    protected global::System.Web.UI.UpdatePanel upPanel;
    protected global::ASP.nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx InitialQuery;
    protected global::System.Web.UI.WebControls.CheckBoxList rccheckList;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpCheckCurr;
    protected global::ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx B2BGetReport;
}

namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Reports/InitQueryOfCurrAccountGraphic.ascx, built
    /// from its markup: the common account query, the chart check list and the report button.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_initqueryofcurraccountgraphic_ascx : global::NUserControls_NPTemelSet_B2B_Reports_InitQueryOfCurrAccountGraphic
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_initqueryofcurraccountgraphic_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/InitQueryOfCurrAccountGraphic.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_reports_initqueryofcurraccountgraphic_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_b2b_reports_initqueryofcurraccountgraphic_ascx.__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlrccheckList()
        {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            this.rccheckList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccheckList";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(100D);
            foreach (string value in new string[] { "MonthlySalesQuantities", "MonthlySalesAmount", "BasedQuantities", "BasedAmount" })
                @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem() { Value = value, Selected = true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlCheckListTemplate(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlrccheckList());
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgrpCheckCurr()
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgrpCheckCurr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgrpCheckCurr";
            @__ctrl.GroupCaption = "";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(100D);
            @__ctrl.InnerPanel.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlCheckListTemplate));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlInnerContent(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx @__query;
            @__query = new global::ASP.nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx();
            this.InitialQuery = @__query;
            @__query.InitializeAsUserControl(this.Page);
            @__query.ID = "InitialQuery";
            @__parser.AddParsedSubObject(@__query);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControldgrpCheckCurr());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlOuterContent(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td>\r\n            "));
            global::System.Web.UI.UpdatePanel @__panel;
            @__panel = new global::System.Web.UI.UpdatePanel();
            this.upPanel = @__panel;
            @__panel.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlInnerContent));
            @__panel.ID = "upPanel";
            @__panel.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            @__parser.AddParsedSubObject(@__panel);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr align=\"right\">\r\n        <td align=\"right\" colspan=\"3\">\r\n            "));
            global::ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx @__report;
            @__report = new global::ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx();
            this.B2BGetReport = @__report;
            @__report.InitializeAsUserControl(this.Page);
            @__report.ID = "B2BGetReport";
            @__parser.AddParsedSubObject(@__report);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_reports_initqueryofcurraccountgraphic_ascx @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__bag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBag = @__bag;
            @__bag.ID = "rcLangBag";
            @__parser.AddParsedSubObject(@__bag);
            global::System.Web.UI.UpdatePanel @__panel;
            @__panel = new global::System.Web.UI.UpdatePanel();
            this.upPnl = @__panel;
            @__panel.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlOuterContent));
            @__panel.ID = "upPnl";
            @__panel.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            @__parser.AddParsedSubObject(@__panel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
