/*
 * Builds the CRMSurveyCategory.aspx page at run time by subclassing
 * NPTemelSet_CRM_CRMSurveyCategory and storing each control it creates in that class's protected
 * fields. FrameworkInitialize calls __BuildControlTree, which sets Main.master as the master page
 * and registers __BuildControlContent1 as the template for the "mc" placeholder. Once that
 * template is instantiated, it creates the language extender and the UpdatePanel u. The panel's
 * own template then adds the actions band and a part manager that holds the entry part and the
 * list part. The first instance to be constructed records the page's file dependencies in static
 * state that later instances reuse, and a private factory creates new page instances with no
 * arguments.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// nptemelset_crm_crmsurveycategory_aspx 
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmsurveycategory_aspx : global::NPTemelSet_CRM_CRMSurveyCategory, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances: false until a constructor has filled __fileDependencies, then
        /// true so that later constructors skip rebuilding the list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped form of the 18 dependency paths, set in the constructor and attached to each
        /// instance in FrameworkInitialize; it is null until the first constructor reaches the
        /// assignment.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Default constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_crmsurveycategory_aspx() {
            string[] dependencies;
            // Set on every instance before the static check, because the path belongs to the
            // object rather than to the shared state.
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CRMSurveyCategory.aspx";
            if ((global::ASP.nptemelset_crm_crmsurveycategory_aspx.@__initialized == false)) {
                // The size must equal the number of indices filled below, 0 through 17; adding a
                // dependency means raising this count.
                dependencies = new string[18];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NPTemelSet/CRM/CRMSurveyCategory.aspx";
                dependencies[4] = "~/NUserControls/footer.ascx.cs";
                dependencies[5] = "~/NMasterPages/Basic.master.cs";
                dependencies[6] = "~/NMasterPages/Main.master.cs";
                dependencies[7] = "~/NMasterPages/Header.master.cs";
                dependencies[8] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[9] = "~/NUserControls/footer.ascx";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[11] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[13] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx";
                dependencies[15] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[17] = "~/NPTemelSet/CRM/CRMSurveyCategory.aspx.cs";
                // The flag is set only after the wrapped list is stored, so a constructor that
                // reads the flag as true finds the list already present.
                global::ASP.nptemelset_crm_crmsurveycategory_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_crmsurveycategory_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400); it is assigned on every construction, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // Storing the control in the field is what lets code-behind methods such as
            // DoAddManualLanguageResource reach this extender.
            this.RcLangBagExt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.ActionsBand @__BuildControlPageActions() {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and handler wiring, so values assigned afterwards in
            // this method take effect over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PageActions";
            // Connects the band to PageActions_OnGetActions, which fills the band's action list
            // from BindLocalActions.
            @__ctrl.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.PageActions_OnGetActions);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpartCategoryEntry() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpartCategoryEntry = @__ctrl;
            @__ctrl.ID = "dpartCategoryEntry";
            // The part takes its content from this user control; the list part below points to its
            // own .ascx in the same folder.
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyCategoryEntry.ascx";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpartCategoryList() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpartCategoryList = @__ctrl;
            @__ctrl.ID = "dpartCategoryList";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyCategoryList.ascx";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.MultiView @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            // The entry part is added before the list part, so it comes first among DPartList's
            // children; the literals around it keep the markup's whitespace.
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl1 = this.@__BuildControldpartCategoryEntry();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl2 = this.@__BuildControldpartCategoryList();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlSurveyCategoryPartManager() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.SurveyCategoryPartManager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SurveyCategoryPartManager";
            // The list part starts active, so a request shows the list until Consume or an action
            // activates the entry part; this string must equal dpartCategoryList's ID.
            @__ctrl.ActiveDPartID = "dpartCategoryList";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // Both parts are placed inside the manager's DPartList MultiView; the code-behind then
            // finds and activates them through the manager by ID or by reference.
            this.@__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("        \r\n            "));
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl1 = this.@__BuildControlPageActions();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The part manager is wrapped in a full-width single-cell table written as literal
            // HTML.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("        \r\n            <table width=\"100%\">\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl2 = this.@__BuildControlSurveyCategoryPartManager();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("                  \r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlu() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.u = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Content is deferred: __BuildControl__control2 runs only when the panel instantiates
            // its template, so PageActions and SurveyCategoryPartManager stay unassigned until
            // then.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "u";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            // The language extender is created ahead of the UpdatePanel and sits outside it, so
            // partial updates of u do not include it.
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlRcLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlu();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_crm_crmsurveycategory_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            // Postback event validation is turned off for this page.
            @__ctrl.EnableEventValidation = false;
            // Culture is set up before the content template is registered.
            this.InitializeCulture();
            // "mc" must match a ContentPlaceHolder ID in Main.master; __BuildControlContent1 is
            // only stored here and is not run yet.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Order matters: the base setup runs first, then the tree, which assigns
            // MasterPageFile early enough in the life cycle to be accepted, then the dependencies
            // filled by the constructor.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_crmsurveycategory_aspx.@__fileDependencies);
            // Marks the request's form, query string and cookie collections to be validated when
            // they are next read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed number instead of computing a hash of the control tree.
            return 970673780;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Hands the request to the base page handler, which runs the page life cycle.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_crmsurveycategory_aspx_1e12a93f 
    /// </summary>
    internal class FastObjectFactory_app_web_crmsurveycategory_aspx_1e12a93f {
        
        /// <summary>
        /// A private constructor keeps the factory from being instantiated; only its static method
        /// is meant to be used.
        /// </summary>
        private FastObjectFactory_app_web_crmsurveycategory_aspx_1e12a93f() {
        }
        
        /// <summary>
        /// Create_ASP_nptemelset_crm_crmsurveycategory_aspx object.
        /// </summary>
        private static object Create_ASP_nptemelset_crm_crmsurveycategory_aspx() {
            // Each call returns a new page; the first call also runs the static dependency setup
            // in the constructor.
            return new global::ASP.nptemelset_crm_crmsurveycategory_aspx();
        }
    }
}
#pragma warning restore 1591
