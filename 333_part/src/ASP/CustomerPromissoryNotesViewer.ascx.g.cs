namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustomerPromissoryNotesViewer.ascx:
    /// an update panel holding the language bag, the customer note place toolbar (CustomerCPNViewer) and the cell
    /// the code-behind builds the grid in.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_customerpnote_customerpromissorynotesviewer_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPNote_CustomerPromissoryNotesViewer {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_customerpnote_customerpromissorynotesviewer_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustomerPromissoryNotesViewer.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table style=\"height: 100%; width: 100%\">\r\n            <tr>\r\n" +
                    "                <td style=\"height: 20%\" align=\"center\">\r\n                    "));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_customercpnviewer_ascx @__viewer = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_customercpnviewer_ascx();
            this.CPNViewer = @__viewer;
            @__viewer.InitializeAsUserControl(this.Page);
            @__viewer.ID = "CPNViewer";
            @__parser.AddParsedSubObject(@__viewer);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            this.GridColumn = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn.TemplateControl = this;
            this.GridColumn.ID = "GridColumn";
            ((global::System.Web.UI.IParserAccessor)(this.GridColumn)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(this.GridColumn);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customerpnote_customerpromissorynotesviewer_ascx @__ctrl) {
            this.UpdMain = new global::System.Web.UI.UpdatePanel();
            this.UpdMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent);
            this.UpdMain.ID = "UpdMain";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.UpdMain);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
