namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPromissoryNotesList.ascx, built from
    /// its markup: the update panel whose table cell GridColumn receives the grid.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_companypromissorynoteslist_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPromissoryNotesList {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_companypromissorynoteslist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPromissoryNotesList.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.GridColumn = new HtmlTableCell("td");
            this.GridColumn.ID = "GridColumn";
            ((IParserAccessor)(this.GridColumn)).AddParsedSubObject(new LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr>\r\n                "));
            @__parser.AddParsedSubObject(this.GridColumn);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_companypromissorynoteslist_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.updPnl = new UpdatePanel();
            this.updPnl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent));
            this.updPnl.ID = "updPnl";
            @__parser.AddParsedSubObject(this.updPnl);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
