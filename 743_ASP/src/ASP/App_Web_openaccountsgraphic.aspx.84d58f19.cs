/*
 * Builds the control tree for the OpenAccountsGraphic page on top of its base page class and
 * serves the page as an HTTP handler. The first instance constructed turns a list of page, master
 * page and user control files into a static dependency set, and every instance registers that set
 * during FrameworkInitialize. Controls are created top-down. The "mc" content template creates a
 * language extender and an update panel. The panel's template creates the actions band and the
 * part manager, and the part manager holds two user-control parts, with the query part active at
 * the start.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public class nptemelset_b2b_reports_openaccountsgraphic_aspx : global::NPTemelSet_B2B_Reports_OpenAccountsGraphic, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page. Only a constructor that finds it
        /// false builds the dependency set.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the result of GetWrappedFileDependencies as a plain object. FrameworkInitialize
        /// hands it back unchanged to AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_b2b_reports_openaccountsgraphic_aspx() {
            // The "~" prefix makes the path relative to the application root, matching the style
            // of the dependency entries below.
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/Reports/OpenAccountsGraphic.aspx";
            if ((global::ASP.nptemelset_b2b_reports_openaccountsgraphic_aspx.@__initialized == false)) {
                // Eighteen entries: the page's markup and code file, three master pages with their
                // code files, and five user controls with their code files.
                string[] @__dependencies = new string[] {
                        "~/NMasterPages/Main.master",
                        "~/NMasterPages/Basic.master",
                        "~/NMasterPages/Header.master",
                        "~/NUserControls/footer.ascx.cs",
                        "~/NMasterPages/Basic.master.cs",
                        "~/NMasterPages/Main.master.cs",
                        "~/NMasterPages/Header.master.cs",
                        "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs",
                        "~/NUserControls/footer.ascx",
                        "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx",
                        "~/NUserControls/CollapsibleUserShortCutMenu.ascx",
                        "~/NPTemelSet/B2B/Reports/OpenAccountsGraphic.aspx.cs",
                        "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs",
                        "~/NUserControls/ImageHeader.ascx.cs",
                        "~/NUserControls/ImageHeader.ascx",
                        "~/NUserControls/UserShortCutMenu.ascx",
                        "~/NUserControls/UserShortCutMenu.ascx.cs",
                        "~/NPTemelSet/B2B/Reports/OpenAccountsGraphic.aspx"};
                global::ASP.nptemelset_b2b_reports_openaccountsgraphic_aspx.@__fileDependencies = this.GetWrappedFileDependencies(@__dependencies);
                // Set only after the field is assigned, so later constructors skip the block and
                // reuse the stored set.
                global::ASP.nptemelset_b2b_reports_openaccountsgraphic_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds. It is set again each time an instance
            // is constructed, not only on the first pass.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagExtender() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "langBagExtender";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.ActionsBand @__BuildControlPageActions() {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PageActions";
            @__ctrl.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.PageActions_OnGetActions);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpInitQueryOfOpenAccountsGraphic() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpInitQueryOfOpenAccountsGraphic = @__ctrl;
            @__ctrl.ID = "dpInitQueryOfOpenAccountsGraphic";
            @__ctrl.FileName = "~/NUserControls/NPTemelset/B2B/Reports/InitQueryOfOpenAccountsGraphic.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpChartOfOpenAccountsGraphic() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpChartOfOpenAccountsGraphic = @__ctrl;
            @__ctrl.ID = "dpChartOfOpenAccountsGraphic";
            @__ctrl.FileName = "~/NUserControls/NPTemelset/B2B/Reports/ChartOfOpenAccountsGraphic.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX partASCX;
            partASCX = this.@__BuildControldpInitQueryOfOpenAccountsGraphic();
            @__parser.AddParsedSubObject(partASCX);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            partASCX = this.@__BuildControldpChartOfOpenAccountsGraphic();
            @__parser.AddParsedSubObject(partASCX);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlPartManager() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PartManager";
            // Selects the query part before the parts are added, so the page opens on the query.
            // ShowInitQueryOfOpenAccountsGraphic later switches back to the same ID.
            @__ctrl.ActiveDPartID = "dpInitQueryOfOpenAccountsGraphic";
            this.@__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.ActionsBand actionsBand;
            actionsBand = this.@__BuildControlPageActions();
            @__parser.AddParsedSubObject(actionsBand);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartManager rcdpartManager;
            rcdpartManager = this.@__BuildControlPartManager();
            @__parser.AddParsedSubObject(rcdpartManager);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupPnl() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upPnl = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The content is built later through the delegate, when the panel instantiates its
            // template, not at this point.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upPnl";
            // Always means the panel re-renders on every asynchronous postback, not only on
            // postbacks caused by its own controls.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender langBagExtender;
            langBagExtender = this.@__BuildControllangBagExtender();
            @__parser.AddParsedSubObject(langBagExtender);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel upPnl;
            upPnl = this.@__BuildControlupPnl();
            @__parser.AddParsedSubObject(upPnl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nptemelset_b2b_reports_openaccountsgraphic_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            // Culture is initialized here, before the content template is registered, so controls
            // built later see the culture already in place.
            this.InitializeCulture();
            // "mc" is the content placeholder ID this template is bound to.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_b2b_reports_openaccountsgraphic_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 667852369;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}


#pragma warning restore 1591
