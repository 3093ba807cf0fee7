/*
 * Builds the control tree for the current-account graphic report page and serves it as an HTTP
 * handler. On first construction, the constructor caches the page's file dependencies (master
 * pages, user controls and their code files) in static fields. FrameworkInitialize calls
 * __BuildControlTree, which sets the master page and registers a template for the master's "mc"
 * placeholder. When that template is instantiated, it adds a language extender and an update
 * panel. The update panel's own template holds an action band and a part manager with two parts.
 * The factory class in the second namespace creates page instances through a private static
 * method.
 */
namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_reports_currentaccountgraphic_aspx : global::NPTemelSet_B2B_Reports_CurrentAccountGraphic, System.Web.IHttpHandler {
        /// <summary>
        /// Set to true once the shared dependency list exists, so later instances skip rebuilding
        /// it. Being static, it is shared by every instance of this page type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped list returned by GetWrappedFileDependencies. FrameworkInitialize adds
        /// it to each new instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_b2b_reports_currentaccountgraphic_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/Reports/CurrentAccountGraphic.aspx";
            // Only the first construction fills the static cache. The 18 entries cover the three
            // master pages, four user controls, their code files, and the page's own markup and
            // code file.
            if ((global::ASP.nptemelset_b2b_reports_currentaccountgraphic_aspx.@__initialized == false)) {
                dependencies = new string[18];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NUserControls/footer.ascx.cs";
                dependencies[4] = "~/NMasterPages/Basic.master.cs";
                dependencies[5] = "~/NMasterPages/Main.master.cs";
                dependencies[6] = "~/NMasterPages/Header.master.cs";
                dependencies[7] = "~/NPTemelSet/B2B/Reports/CurrentAccountGraphic.aspx.cs";
                dependencies[8] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[9] = "~/NUserControls/footer.ascx";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[11] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[13] = "~/NPTemelSet/B2B/Reports/CurrentAccountGraphic.aspx";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                global::ASP.nptemelset_b2b_reports_currentaccountgraphic_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_b2b_reports_currentaccountgraphic_aspx.@__initialized = true;
            }
            // This runs on every construction, not just the first, so each instance gets the same
            // ScriptTimeout, a value measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the language extender and stores it in the langBagExtender field.
        /// DoAddManualLanguageResource later uses that field to bind language resources to the page
        /// and part properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagExtender() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "langBagExtender";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the action band and hooks its OnGetActions event to PageActions_OnGetActions.
        /// The band therefore lists whatever the page's BindLocalActions returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.ActionsBand @__BuildControlactionBand() {
            Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.ActionsBand();
            this.actionBand = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "actionBand";
            @__ctrl.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(this.PageActions_OnGetActions);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first part, which loads its content from the user control named in FileName.
        /// Its ID is the one the part manager starts with as active and the one
        /// ShowInitQueryOfCurrAccountGraphic switches back to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpartInitQueryOfCurrAccountGraphic() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpartInitQueryOfCurrAccountGraphic = @__ctrl;
            @__ctrl.ID = "dpartInitQueryOfCurrAccountGraphic";
            @__ctrl.FileName = "~/NUserControls/NPTemelset/B2B/Reports/InitQueryOfCurrAccountGraphic.ascx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second part, which points at the chart user control. Unlike the first part,
        /// it is not set as the manager's starting part.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpartChartOfCurrAccountGraphic() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpartChartOfCurrAccountGraphic = @__ctrl;
            @__ctrl.ID = "dpartChartOfCurrAccountGraphic";
            @__ctrl.FileName = "~/NUserControls/NPTemelset/B2B/Reports/ChartOfCurrAccountGraphic.ascx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the part manager's DPartList MultiView with both parts in order: the query part
        /// first, then the chart part, with whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Part.RCDPartASCX dpartInitQueryOfCurrAccountGraphic1;
            dpartInitQueryOfCurrAccountGraphic1 = this.@__BuildControldpartInitQueryOfCurrAccountGraphic();
            @__parser.AddParsedSubObject(dpartInitQueryOfCurrAccountGraphic1);
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Part.RCDPartASCX dpartChartOfCurrAccountGraphic1;
            dpartChartOfCurrAccountGraphic1 = this.@__BuildControldpartChartOfCurrAccountGraphic();
            @__parser1.AddParsedSubObject(dpartChartOfCurrAccountGraphic1);
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Creates the part manager and names the first part as active before calling
        /// __BuildControl__control3. The active ID therefore refers to a part that is only added to
        /// DPartList afterwards.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlCurrAccountGraphicPartManager() {
            Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartManager();
            this.CurrAccountGraphicPartManager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CurrAccountGraphicPartManager";
            // Which part is shown first is decided here; changing this string to the chart part's
            // ID would open the page on the chart instead of the query.
            @__ctrl.ActiveDPartID = "dpartInitQueryOfCurrAccountGraphic";
            this.@__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the update panel's template: the action band followed by the part manager. Both
        /// are built only when the panel instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Dorlevel.WEB.UI.ActionsBand actionBand1;
            actionBand1 = this.@__BuildControlactionBand();
            @__parser.AddParsedSubObject(actionBand1);
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Dorlevel.WEB.UI.Part.RCDPartManager currAccountGraphicPartManager1;
            currAccountGraphicPartManager1 = this.@__BuildControlCurrAccountGraphicPartManager();
            @__parser1.AddParsedSubObject(currAccountGraphicPartManager1);
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Creates the update panel that wraps the action band and parts, so postbacks from them
        /// can refresh only this region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupPnl() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upPnl = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is a builder that calls __BuildControl__control2 only when the panel
            // instantiates it, so the band and manager are not created at this point.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upPnl";
            // With UpdateMode Always, the panel is re-rendered on every asynchronous postback of
            // the page, not only on postbacks raised by its own children.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the master page's "mc" placeholder: the language extender placed ahead of
        /// the update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Dorlevel.WEB.UI.LanguageBagExtender langBagExtender1;
            langBagExtender1 = this.@__BuildControllangBagExtender();
            @__parser.AddParsedSubObject(langBagExtender1);
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel upPnl1;
            upPnl1 = this.@__BuildControlupPnl();
            @__parser1.AddParsedSubObject(upPnl1);
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets page-level settings on the instance, then registers the content template. The
        /// master page file must be set here, during initialization, for the "mc" content to find
        /// its placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nptemelset_b2b_reports_currentaccountgraphic_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            // Culture is initialized while the tree is being built, before any content template is
            // instantiated.
            this.InitializeCulture();
            // Registers __BuildControlContent1 under the key "mc". The master page runs it when it
            // builds that placeholder.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the control tree, attaches the cached file dependencies from the static field,
        /// and then enables request validation. After that, reading the form, query string or
        /// cookies is checked for dangerous input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_b2b_reports_currentaccountgraphic_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value for this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 667852369;
        }
        
        /// <summary>
        /// Hands the request to the base page pipeline without extra work.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// The private constructor keeps this class from being instantiated. Its single static method
    /// returns a new page instance.
    /// </summary>
    internal class FastObjectFactory_app_web_currentaccountgraphic_aspx_84d58f19 {
        
        private FastObjectFactory_app_web_currentaccountgraphic_aspx_84d58f19() {
        }
        
        private static object Create_ASP_nptemelset_b2b_reports_currentaccountgraphic_aspx() {
            return new ASP.nptemelset_b2b_reports_currentaccountgraphic_aspx();
        }
    }
}
