/*
 * Defines the page class that serves ReportInfoRegistration.aspx and builds its whole control tree
 * from code, plus a factory that creates the page without reflection. On the first construction,
 * the constructor records the page's master pages, user controls and code files as file
 * dependencies and shares them across instances through static fields. FrameworkInitialize then
 * sets the master page and registers the content for the "mc" placeholder. That content holds a
 * language bag, four window openers and an update panel containing an actions band, a hidden
 * budget info control and a part manager. The part manager switches between five loaded
 * user-control parts and starts on the registration list.
 */
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_budget_reportinforegistration_aspx : global::NMasterPages_Default, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of the page; it is set once the dependency list has
        /// been built, so later constructors skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped list of file dependencies, built by the first constructor and reused by every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_budget_reportinforegistration_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Budget/ReportInfoRegistration.aspx";
            // Only the first instance gets past this check; later instances reuse the stored
            // dependency object and leave it unchanged.
            if ((ASP.nptemelset_budget_reportinforegistration_aspx.@__initialized == false)) {
                // The array is sized to exactly 20 entries for indexes 0 to 19, so adding a
                // dependency means raising this size as well as adding the line.
                System.String[] dependencies = new System.String[20];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NPTemelSet/Budget/ReportInfoRegistration.aspx.cs";
                dependencies[3] = "~/NMasterPages/Header.master";
                dependencies[4] = "~/NUserControls/NPTemelSet/Budget/BudgetInfo.ascx";
                dependencies[5] = "~/NUserControls/footer.ascx.cs";
                dependencies[6] = "~/NMasterPages/Basic.master.cs";
                dependencies[7] = "~/NMasterPages/Main.master.cs";
                dependencies[8] = "~/NMasterPages/Header.master.cs";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[10] = "~/NUserControls/NPTemelSet/Budget/BudgetInfo.ascx.cs";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[13] = "~/NUserControls/footer.ascx";
                dependencies[14] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[16] = "~/NUserControls/ImageHeader.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[18] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[19] = "~/NPTemelSet/Budget/ReportInfoRegistration.aspx";
                // The flag is set only after the wrapped list has been stored, so a throw here
                // leaves the flag false and the next instance retries.
                ASP.nptemelset_budget_reportinforegistration_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.nptemelset_budget_reportinforegistration_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows a request to run for about
            // 347 days (30000000 / 86400). It is set on every instance, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }

        #region Control Building
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.@RcLangBagExt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.ClientWindow.ClientWindowOpener @__BuildControlClOpener() {
            Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl;
            @__ctrl = new Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.@ClOpener = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ClOpener";
            @__ctrl.OpenInNewWindow = false;
            @__ctrl.PageURL = "~/NPTemelSet/Budget/BudgetComponentRegistration.aspx";
            // Without this subscription the opener has no page-specific parameters to pass to the
            // target page.
            @__ctrl.OnCollectParameters += new Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.CollectParam);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.ClientWindow.ClientWindowOpener @__BuildControlClBudgetOpener() {
            Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl;
            @__ctrl = new Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.@ClBudgetOpener = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ClBudgetOpener";
            @__ctrl.OpenInNewWindow = false;
            @__ctrl.PageURL = "~/NPTemelSet/Budget/BudgetRegistration.aspx";
            @__ctrl.OnCollectParameters += new Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.CollectBudgetParam);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.ClientWindow.ClientWindowOpener @__BuildControlClViewComponents() {
            Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl;
            @__ctrl = new Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.@ClViewComponents = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ClViewComponents";
            @__ctrl.OpenInNewWindow = false;
            @__ctrl.PageURL = "~/NPTemelSet/Budget/BudgetComponentRegistration.aspx";
            @__ctrl.OnCollectParameters += new Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.CollectViewComponentsParam);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.ClientWindow.ClientWindowOpener @__BuildControlClViewBudgets() {
            Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl;
            @__ctrl = new Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.@ClViewBudgets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ClViewBudgets";
            @__ctrl.OpenInNewWindow = false;
            @__ctrl.PageURL = "~/NPTemelSet/Budget/BudgetRegistration.aspx";
            @__ctrl.OnCollectParameters += new Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.CollectViewBudgetsParam);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.ActionsBand @__BuildControlPageActions() {
            Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.ActionsBand();
            this.@PageActions = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the ID and handler are set, so those explicit settings
            // take precedence over the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PageActions";
            @__ctrl.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(this.GetPageActions);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_budget_budgetinfo_ascx @__BuildControlRCBudgetInfo() {
            nusercontrols_nptemelset_budget_budgetinfo_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_budget_budgetinfo_ascx();
            this.@RCBudgetInfo = @__ctrl;
            // Ties the user control to this page before its properties are set, so it takes part
            // in the page's lifecycle.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "RCBudgetInfo";
            // Starts hidden, so it renders nothing until page code makes it visible.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlAPFRegistrationList() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.@APFRegistrationList = @__ctrl;
            @__ctrl.DPartID = "APFRegistrationList";
            @__ctrl.ID = "APFRegistrationList";
            @__ctrl.FileName = "~/NUserControls/NPTemelset/Budget/BudgetPlanRegisterList.ascx";
            @__ctrl.Caption = "test";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlAPFTypeSelection() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.@APFTypeSelection = @__ctrl;
            @__ctrl.DPartID = "APFTypeSelection";
            @__ctrl.ID = "APFTypeSelection";
            @__ctrl.Caption = "test";
            @__ctrl.FileName = "~/NUserControls/NPTemelset/Budget/APFTypeSelection.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlAPFRegistrationFilter() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.@APFRegistrationFilter = @__ctrl;
            @__ctrl.DPartID = "APFRegistrationFilter";
            @__ctrl.ID = "APFRegistrationFilter";
            @__ctrl.Caption = "test";
            @__ctrl.FileName = "~/NUserControls/NPTemelset/Budget/RCBudgetAPFFilter.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlAPFRegistration() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.@APFRegistration = @__ctrl;
            @__ctrl.DPartID = "APFRegistration";
            @__ctrl.ID = "APFRegistration";
            @__ctrl.FileName = "~/NUserControls/NPTemelset/Budget/BudgetPlanRegistration.ascx";
            @__ctrl.Caption = "test";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlActualDSRegistration() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.@ActualDSRegistration = @__ctrl;
            @__ctrl.DPartID = "ActualDSRegistration";
            @__ctrl.ID = "ActualDSRegistration";
            @__ctrl.Caption = "test";
            @__ctrl.FileName = "~/NUserControls/NPTemelset/Budget/RCActualDataSource.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl2;
            @__ctrl2 = this.@__BuildControlAPFRegistrationList();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__parser.AddParsedSubObject(@__ctrl3);
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl4;
            @__ctrl4 = this.@__BuildControlAPFTypeSelection();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__parser.AddParsedSubObject(@__ctrl5);
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl6;
            @__ctrl6 = this.@__BuildControlAPFRegistrationFilter();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__parser.AddParsedSubObject(@__ctrl7);
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl8;
            @__ctrl8 = this.@__BuildControlAPFRegistration();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            @__parser.AddParsedSubObject(@__ctrl9);
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl10;
            @__ctrl10 = this.@__BuildControlActualDSRegistration();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__parser.AddParsedSubObject(@__ctrl11);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlPartManager() {
            Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartManager();
            this.@PartManager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PartManager";
            // Matches the DPartID of the first part, so the registration list is the part shown
            // when the page first loads.
            @__ctrl.ActiveDPartID = "APFRegistrationList";
            // The parts are added to the manager's DPartList, which is a MultiView, after
            // ActiveDPartID is set.
            this.@__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                <table style=\"width: 100%\">\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.ActionsBand @__ctrl2;
            @__ctrl2 = this.@__BuildControlPageActions();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            nusercontrols_nptemelset_budget_budgetinfo_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlRCBudgetInfo();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding-top: 3px\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl5);
            Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl6;
            @__ctrl6 = this.@__BuildControlPartManager();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpPage() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.@UpPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is a delegate, so its content is built only when the panel instantiates
            // the template, not here.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            @__ctrl.ID = "UpPage";
            @__ctrl.ChildrenAsTriggers = true;
            // With Conditional mode and ChildrenAsTriggers set, postbacks raised by controls
            // inside the panel refresh it. Other asynchronous postbacks leave it unchanged unless
            // Update is called on it.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2;
            @__ctrl2 = this.@__BuildControlRcLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl3);
            Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl4;
            @__ctrl4 = this.@__BuildControlClOpener();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl5);
            Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl6;
            @__ctrl6 = this.@__BuildControlClBudgetOpener();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n        \r\n        ");
            @__parser.AddParsedSubObject(@__ctrl7);
            Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl8;
            @__ctrl8 = this.@__BuildControlClViewComponents();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl9);
            Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl10;
            @__ctrl10 = this.@__BuildControlClViewBudgets();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new global::System.Web.UI.LiteralControl("\r\n        \r\n        ");
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.UpdatePanel @__ctrl12;
            @__ctrl12 = this.@__BuildControlUpPage();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n");
            @__parser.AddParsedSubObject(@__ctrl13);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nptemelset_budget_reportinforegistration_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            // Event validation is off for this page, so postback values are not checked against
            // the values that were rendered.
            @__ctrl.EnableEventValidation = false;
            // InitializeCulture runs before any content template is registered.
            this.InitializeCulture();
            // The key "mc" must match a ContentPlaceHolder ID in the master page chain for this
            // content to appear.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        #endregion
        
        #region ProcessRequest
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.nptemelset_budget_reportinforegistration_aspx.@__fileDependencies);
            // Turns on request validation for the Form, QueryString and Cookies collections, which
            // are then checked when they are read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 634727152;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        #endregion
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_reportinforegistration_aspx_cf37a450 class returns instances of the nptemelset_budget_reportinforegistration_aspx class in an optimized manner
    ///without using reflection
    ///</summary>
    class FastObjectFactory_app_web_reportinforegistration_aspx_cf37a450 {
        /// <summary>
        /// Private constructor, so this holder of the static creation method cannot be
        /// instantiated.
        /// </summary>
        private FastObjectFactory_app_web_reportinforegistration_aspx_cf37a450() {
        }
        /// <summary>
        /// Creates a page instance with a direct constructor call. Each call returns a new page,
        /// and only the first one in the process builds the dependency list.
        /// </summary>
        private static object Create_ASP_nptemelset_budget_reportinforegistration_aspx() {
            return new ASP.nptemelset_budget_reportinforegistration_aspx();
        }
    }
}
