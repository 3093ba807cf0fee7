public partial class NUserControls_NPTemelSet_CRM_CRMCustRepresantRelGrid
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
}

namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/CRMCustRepresantRelGrid.ascx: the language bag and an update
    /// panel whose table holds the cell t that takes the grid.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcustrepresantrelgrid_ascx : global::NUserControls_NPTemelSet_CRM_CRMCustRepresantRelGrid
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcustrepresantrelgrid_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMCustRepresantRelGrid.ascx";
        }

        private void __BuildControlPanelContent(global::System.Web.UI.Control @__container)
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.t = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.t.ID = "t";
            @__row.Cells.Add(this.t);
            @__table.Rows.Add(@__row);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__table);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmcustrepresantrelgrid_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            global::System.Web.UI.UpdatePanel @__panel = new global::System.Web.UI.UpdatePanel();
            @__panel.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlPanelContent);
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
