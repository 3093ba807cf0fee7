public partial class NUserControls_NPTemelSet_CRMActivityList
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtender;
    protected global::System.Web.UI.WebControls.HiddenField hdnComplaintCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnCustomerCode;
    protected global::System.Web.UI.UpdatePanel u;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RCActivityRdg;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell GridColumn;
}

namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/CRMActivityList.ascx (CRMActivityList.ascx): the language
    /// bag, the complaint and customer code hidden fields and the update panel u with the open / closed / all
    /// radio list RCActivityRdg and the cell GridColumn that takes the grid.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmactivitylist_ascx : global::NUserControls_NPTemelSet_CRMActivityList
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmactivitylist_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMActivityList.ascx";
        }

        private void __BuildControlPanelContent(global::System.Web.UI.Control @__container)
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Style["width"] = "100%";
            @__table.Rows.Add(new global::System.Web.UI.HtmlControls.HtmlTableRow());
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__list = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCActivityRdg = @__list;
            @__list.ID = "RCActivityRdg";
            @__list.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__list.AutoPostBack = true;
            @__list.Height = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__list.Items.Add(new global::System.Web.UI.WebControls.ListItem(string.Empty, "A"));
            @__list.Items.Add(new global::System.Web.UI.WebControls.ListItem(string.Empty, "K"));
            global::System.Web.UI.WebControls.ListItem @__all = new global::System.Web.UI.WebControls.ListItem(string.Empty, string.Empty);
            @__all.Selected = true;
            @__list.Items.Add(@__all);
            @__list.SelectedIndexChanged += new global::System.EventHandler(this.IndexChanged);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__cell.ColSpan = 2;
            @__cell.Controls.Add(@__list);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            this.GridColumn = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.GridColumn.ID = "GridColumn";
            this.GridColumn.ColSpan = 2;
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(this.GridColumn);
            @__table.Rows.Add(@__row);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__table);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmactivitylist_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExtender = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtender.ID = "RcLangBagExtender";
            @__parser.AddParsedSubObject(this.RcLangBagExtender);
            this.hdnComplaintCode = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnComplaintCode.ID = "hdnComplaintCode";
            @__parser.AddParsedSubObject(this.hdnComplaintCode);
            this.hdnCustomerCode = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustomerCode.ID = "hdnCustomerCode";
            @__parser.AddParsedSubObject(this.hdnCustomerCode);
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
