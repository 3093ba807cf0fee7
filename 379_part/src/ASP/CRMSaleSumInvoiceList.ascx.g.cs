public partial class NUserControls_NPTemelSet_CRM_CRMSaleSumInvoiceList
{
    protected global::System.Web.UI.UpdatePanel u;
}

namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/CRMSaleSumInvoiceList.ascx: the language bag and the update
    /// panel u with the hidden code field inputCode and the cell GridColumn that takes the invoice grid.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmsalesuminvoicelist_ascx : global::NUserControls_NPTemelSet_CRM_CRMSaleSumInvoiceList
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmsalesuminvoicelist_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMSaleSumInvoiceList.ascx";
        }

        private void __BuildControlPanelContent(global::System.Web.UI.Control @__container)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__container));
            this.inputCode = new global::System.Web.UI.WebControls.HiddenField();
            this.inputCode.ID = "inputCode";
            @__parser.AddParsedSubObject(this.inputCode);
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.GridColumn = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.GridColumn.ID = "GridColumn";
            @__row.Cells.Add(this.GridColumn);
            @__table.Rows.Add(@__row);
            @__parser.AddParsedSubObject(@__table);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmsalesuminvoicelist_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExtInvoiceList = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtInvoiceList.ID = "RcLangBagExtInvoiceList";
            @__parser.AddParsedSubObject(this.RcLangBagExtInvoiceList);
            this.u = new global::System.Web.UI.UpdatePanel();
            this.u.ID = "u";
            this.u.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlPanelContent);
            @__parser.AddParsedSubObject(this.u);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
