namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/B2B/Reports/ChartControl.ascx, built from its markup: the bordered
    /// main panel holding the bold header label.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_chartcontrol_ascx : global::NUserControls_NPTemelSet_B2B_Reports_ChartControl {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_chartcontrol_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/ChartControl.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_b2b_reports_chartcontrol_ascx @__ctrl) {
            this.lblHeader = new global::System.Web.UI.WebControls.Label();
            this.lblHeader.TemplateControl = this;
            this.lblHeader.ApplyStyleSheetSkin(this.Page);
            this.lblHeader.ID = "lblHeader";
            this.lblHeader.Font.Bold = true;
            this.lblHeader.ForeColor = global::System.Drawing.Color.Black;
            this.pnlMain = new global::System.Web.UI.WebControls.Panel();
            this.pnlMain.TemplateControl = this;
            this.pnlMain.ApplyStyleSheetSkin(this.Page);
            this.pnlMain.ID = "pnlMain";
            this.pnlMain.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.pnlMain.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            this.pnlMain.BorderWidth = global::System.Web.UI.WebControls.Unit.Pixel(1);
            this.pnlMain.BorderColor = global::System.Drawing.Color.DarkGray;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(this.pnlMain));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.lblHeader);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.pnlMain);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
