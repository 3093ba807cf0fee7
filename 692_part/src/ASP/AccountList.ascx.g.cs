namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/Customer/AccountList.ascx, built from its markup: an update
    /// panel holding the one-cell table with the panel the code-behind fills with the account grid.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_customer_accountlist_ascx : global::NUserControls_NPTemelSet_Customer_AccountList {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_customer_accountlist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/AccountList.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\" id=\"z\">\r\n            <tr id=\"y\">\r\n" +
                    "                <td style=\"width: 99%\" valign=\"top\" id=\"x\">\r\n                    "));
            this.AccountListGrid = new global::System.Web.UI.WebControls.Panel();
            this.AccountListGrid.TemplateControl = this;
            this.AccountListGrid.ApplyStyleSheetSkin(this.Page);
            this.AccountListGrid.ID = "AccountListGrid";
            this.AccountListGrid.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__parser.AddParsedSubObject(this.AccountListGrid);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_customer_accountlist_ascx @__ctrl) {
            this.upAccounts = new global::System.Web.UI.UpdatePanel();
            this.upAccounts.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent);
            this.upAccounts.ID = "upAccounts";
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
