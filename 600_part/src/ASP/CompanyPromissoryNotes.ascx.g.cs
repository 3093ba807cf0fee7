namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompanyPromissoryNotes.ascx,
    /// built from its markup: the language bag and the uwTabComPNotes tab control whose first tab holds the company
    /// notes viewer and whose second tab holds the issued slips viewer.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_companypnote_companypromissorynotes_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompanyPromissoryNotes {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_companypnote_companypromissorynotes_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompanyPromissoryNotes.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlNotesTab(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_companypnote_companypromissorynotesviewer_ascx @__viewer = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_companypnote_companypromissorynotesviewer_ascx();
            this.CPViewer = @__viewer;
            @__viewer.InitializeAsUserControl(this.Page);
            @__viewer.ID = "CPViewer";
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(@__viewer);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlIssuedSlipsTab(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_companypnote_companypnotesissuedslipviewer_ascx @__viewer = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_companypnote_companypnotesissuedslipviewer_ascx();
            this.CPIssuedSlipViewer = @__viewer;
            @__viewer.InitializeAsUserControl(this.Page);
            @__viewer.ID = "CPIssuedSlipViewer";
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(@__viewer);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::Infragistics.WebUI.UltraWebTab.Tab @__BuildTab(string text, global::System.Web.UI.BuildTemplateMethod content) {
            global::Infragistics.WebUI.UltraWebTab.Tab @__tab = new global::Infragistics.WebUI.UltraWebTab.Tab();
            @__tab.Text = text;
            @__tab.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__tab;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_companypnote_companypromissorynotes_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            this.uwTabComPNotes = new global::Infragistics.WebUI.UltraWebTab.UltraWebTab();
            this.uwTabComPNotes.TemplateControl = this;
            this.uwTabComPNotes.ApplyStyleSheetSkin(this.Page);
            this.uwTabComPNotes.ID = "uwTabComPNotes";
            this.uwTabComPNotes.AutoPostBack = true;
            this.uwTabComPNotes.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.uwTabComPNotes.TabIndex = 0;
            // The tab order is the one the code-behind's TabClick switch and language resources use.
            this.uwTabComPNotes.Tabs.Add(@__BuildTab("Borç Senetleri", this.@__BuildControlNotesTab));
            this.uwTabComPNotes.Tabs.Add(@__BuildTab("Verildi Bordroları", this.@__BuildControlIssuedSlipsTab));
            this.uwTabComPNotes.TabClick += this.uwTabComPNotes_TabClick;
            @__parser.AddParsedSubObject(this.uwTabComPNotes);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
