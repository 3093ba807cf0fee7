namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/B2B/Reports/ChartOfOpenAccountsGraphic.ascx, built from its
    /// markup: a centred table cell holding the place holder the code-behind adds the chart to.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_chartofopenaccountsgraphic_ascx : global::NUserControls_NPTemelSet_B2B_Reports_ChartOfOpenAccountsGraphic {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_chartofopenaccountsgraphic_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/ChartOfOpenAccountsGraphic.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_reports_chartofopenaccountsgraphic_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td align=\"center\" valign=\"middle\">\r\n            "));
            this.PlaceHolder1 = new global::System.Web.UI.WebControls.PlaceHolder();
            this.PlaceHolder1.ID = "PlaceHolder1";
            @__parser.AddParsedSubObject(this.PlaceHolder1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
