namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/B2B/Reports/ChartOfCheckpNoteGraphic.ascx, built from its
    /// markup: the language bag and the two-by-two table whose centred cells hold the panels the code-behind puts the
    /// cheque and note charts in.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_chartofcheckpnotegraphic_ascx : global::NUserControls_NPTemelSet_B2B_Reports_ChartOfCheckpNoteGraphic {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_chartofcheckpnotegraphic_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/ChartOfCheckpNoteGraphic.ascx";
        }
        
        private global::System.Web.UI.WebControls.Panel @__Panel(string id) {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        private static global::System.Web.UI.HtmlControls.HtmlTableCell @__Cell(global::System.Web.UI.WebControls.Panel panel) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Align = "center";
            @__cell.VAlign = "middle";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__cell));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(panel);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__cell;
        }
        
        private static global::System.Web.UI.HtmlControls.HtmlTableRow @__Row(global::System.Web.UI.WebControls.Panel left, global::System.Web.UI.WebControls.Panel right) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((global::System.Web.UI.IParserAccessor)(@__row)).AddParsedSubObject(@__Cell(left));
            ((global::System.Web.UI.IParserAccessor)(@__row)).AddParsedSubObject(@__Cell(right));
            return @__row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_reports_chartofcheckpnotegraphic_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.rcLangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBag.ID = "rcLangBag";
            this.pnl = this.@__Panel("pnl");
            this.pnl2 = this.@__Panel("pnl2");
            this.pnl3 = this.@__Panel("pnl3");
            this.pnl4 = this.@__Panel("pnl4");
            this.table = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.table.ID = "table";
            this.table.Width = "100%";
            ((global::System.Web.UI.IParserAccessor)(this.table)).AddParsedSubObject(@__Row(this.pnl, this.pnl2));
            ((global::System.Web.UI.IParserAccessor)(this.table)).AddParsedSubObject(@__Row(this.pnl3, this.pnl4));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.rcLangBag);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            @__parser.AddParsedSubObject(this.table);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
