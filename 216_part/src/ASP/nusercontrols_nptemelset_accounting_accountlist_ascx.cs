namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Accounting/AccountList.ascx: an update panel holding the panel
    /// the grid is built in, as the customer AccountList's markup has it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_accounting_accountlist_ascx : global::NUserControls_NPTemelSet_Accounting_AccountList {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_accounting_accountlist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Accounting/AccountList.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlAccountsContent(global::System.Web.UI.Control @__ctrl) {
            // AccountListGrid gets no children here, so anything shown in it has to be added at
            // run time. It is assigned only when upAccounts instantiates this template and stays
            // null until then.
            this.AccountListGrid = new global::System.Web.UI.WebControls.Panel();
            this.AccountListGrid.ApplyStyleSheetSkin(this.Page);
            this.AccountListGrid.ID = "AccountListGrid";
            this.AccountListGrid.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            // A single 99% top-aligned cell inside a 100% table with zero padding and spacing lets
            // the grid panel take almost the full width.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.VAlign = "top";
            ((global::System.Web.UI.IAttributeAccessor)(@__cell)).SetAttribute("style", "width: 99%");
            @__cell.Controls.Add(this.AccountListGrid);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(@__cell);
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            @__table.CellPadding = 0;
            @__table.CellSpacing = 0;
            @__table.Rows.Add(@__row);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_accounting_accountlist_ascx @__ctrl) {
            this.upAccounts = new global::System.Web.UI.UpdatePanel();
            this.upAccounts.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlAccountsContent));
            this.upAccounts.ID = "upAccounts";
            // Always: the panel re-renders on every asynchronous postback of the page, not only on
            // those from its own children.
            this.upAccounts.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.upAccounts);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
