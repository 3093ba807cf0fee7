namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPromissoryNotesList.ascx (the
    /// customer notes part of the CRM customer detail page). The repo holds no markup: built from the code-behind's one
    /// control, the table cell GridColumn the base class builds the grid in.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_customerpromissorynoteslist_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPromissoryNotesList {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_customerpromissorynoteslist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPromissoryNotesList.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customerpromissorynoteslist_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%\">\r\n    <tr>\r\n        "));
            this.GridColumn = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn.TemplateControl = this;
            this.GridColumn.ID = "GridColumn";
            @__parser.AddParsedSubObject(this.GridColumn);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
