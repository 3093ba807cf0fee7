namespace ASP {
    
    
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerChecks.ascx, built
    /// from its markup: the language bag and the tab of customer checks, received slips and issued slips viewers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_customercheck_customerchecks_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheck_CustomerChecks {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_customercheck_customerchecks_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerChecks.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlCCViewerTab(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customerchecksviewer_ascx @__viewer = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customerchecksviewer_ascx();
            this.CCViewer = @__viewer;
            @__viewer.InitializeAsUserControl(this.Page);
            @__viewer.ID = "CCViewer";
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(@__viewer);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlCCReceivedSlipViewerTab(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customercheckreceivedslipviewer_ascx @__viewer = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customercheckreceivedslipviewer_ascx();
            this.CCReceivedSlipViewer = @__viewer;
            @__viewer.InitializeAsUserControl(this.Page);
            @__viewer.ID = "CCReceivedSlipViewer";
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(@__viewer);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlCCIssuedSlipViewerTab(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customerchecksissuedslipviewer_ascx @__viewer = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customerchecksissuedslipviewer_ascx();
            this.CCIssuedSlipViewer = @__viewer;
            @__viewer.InitializeAsUserControl(this.Page);
            @__viewer.ID = "CCIssuedSlipViewer";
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
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customerchecks_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            this.uwTabCusChecks = new global::Infragistics.WebUI.UltraWebTab.UltraWebTab();
            this.uwTabCusChecks.TemplateControl = this;
            this.uwTabCusChecks.ApplyStyleSheetSkin(this.Page);
            this.uwTabCusChecks.ID = "uwTabCusChecks";
            this.uwTabCusChecks.AutoPostBack = true;
            this.uwTabCusChecks.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.uwTabCusChecks.TabIndex = 0;
            this.uwTabCusChecks.Tabs.Add(@__BuildTab("Müşteri Çekleri", this.@__BuildControlCCViewerTab));
            this.uwTabCusChecks.Tabs.Add(@__BuildTab("Alındı Bordroları", this.@__BuildControlCCReceivedSlipViewerTab));
            this.uwTabCusChecks.Tabs.Add(@__BuildTab("Verildi Bordroları", this.@__BuildControlCCIssuedSlipViewerTab));
            this.uwTabCusChecks.TabClick += this.uwTabCusChecks_TabClick;
            @__parser.AddParsedSubObject(this.uwTabCusChecks);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
