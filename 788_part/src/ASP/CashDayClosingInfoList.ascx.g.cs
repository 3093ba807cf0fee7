namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/Cash/CashDayClosingInfoList.ascx (no markup in the repo), laid out
    /// as its sibling CashCytaraList.ascx: the rpCash repeater whose items hold one pending day (CashDayClosingInfo, ID
    /// ucInfo) and the ltrlBreak literal the code-behind fills to break the columns.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_cashdayclosinginfolist_ascx : global::NUserControls_NPTemelSet_Cash_CashDayClosingInfoList {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_cashdayclosinginfolist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/CashDayClosingInfoList.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeader(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table align=\"left\">\r\n            <tr>\r\n                <td valign=\"top\">\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlItem(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_cash_cashdayclosinginfo_ascx @__info = new global::ASP.nusercontrols_nptemelset_cash_cashdayclosinginfo_ascx();
            @__info.InitializeAsUserControl(this.Page);
            @__info.ID = "ucInfo";
            global::System.Web.UI.WebControls.Literal @__break = new global::System.Web.UI.WebControls.Literal();
            @__break.TemplateControl = this;
            @__break.ID = "ltrlBreak";
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(@__info);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(@__break);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFooter(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_cash_cashdayclosinginfolist_ascx @__ctrl) {
            this.rpCash = new global::System.Web.UI.WebControls.Repeater();
            this.rpCash.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeader);
            this.rpCash.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlItem);
            this.rpCash.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlFooter);
            this.rpCash.ID = "rpCash";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.rpCash);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
