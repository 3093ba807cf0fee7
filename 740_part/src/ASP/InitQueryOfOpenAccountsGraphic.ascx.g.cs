public partial class NUserControls_NPTemelSet_B2B_Reports_InitQueryOfOpenAccountsGraphic
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBag;
    protected global::System.Web.UI.UpdatePanel upPnl;
    protected global::ASP.nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx InitialQuery;
    protected global::ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx B2BGetReport;
}

namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Reports/InitQueryOfOpenAccountsGraphic.ascx, built
    /// from its markup: the common account query and the report button.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_initqueryofopenaccountsgraphic_ascx : global::NUserControls_NPTemelSet_B2B_Reports_InitQueryOfOpenAccountsGraphic
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_initqueryofopenaccountsgraphic_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/InitQueryOfOpenAccountsGraphic.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_reports_initqueryofopenaccountsgraphic_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_b2b_reports_initqueryofopenaccountsgraphic_ascx.__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td>\r\n            "));
            global::ASP.nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx @__query;
            @__query = new global::ASP.nusercontrols_nptemelset_b2b_reports_commoninitqueryofaccountgraphic_ascx();
            this.InitialQuery = @__query;
            @__query.InitializeAsUserControl(this.Page);
            @__query.ID = "InitialQuery";
            @__parser.AddParsedSubObject(@__query);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr align=\"right\">\r\n        <td align=\"right\">\r\n            "));
            global::ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx @__report;
            @__report = new global::ASP.nusercontrols_nptemelset_b2b_reports_b2bgetreport_ascx();
            this.B2BGetReport = @__report;
            @__report.InitializeAsUserControl(this.Page);
            @__report.ID = "B2BGetReport";
            @__parser.AddParsedSubObject(@__report);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_reports_initqueryofopenaccountsgraphic_ascx @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__bag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBag = @__bag;
            @__bag.ID = "rcLangBag";
            @__parser.AddParsedSubObject(@__bag);
            global::System.Web.UI.UpdatePanel @__panel;
            @__panel = new global::System.Web.UI.UpdatePanel();
            this.upPnl = @__panel;
            @__panel.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent));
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
