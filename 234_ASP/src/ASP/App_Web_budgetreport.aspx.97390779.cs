/*
 * Builds the budget report page as a subclass of NPTemelSet_Budget_BudgetReport. The constructor
 * sets the page's app-relative path. On the first instance only, it also records a shared list of
 * master, user-control and code files as the page's dependencies. FrameworkInitialize then builds
 * the control tree, attaches those dependencies and turns on request input validation. The tree
 * step picks the master page and registers a content template under "brcp". That template lays out
 * labels and editors between literal table markup, and stores each editor in the matching
 * protected field of the base class so its methods can read the user's choices. A small factory
 * class creates new instances of the page.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// nptemelset_budget_reports_budgetreport_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_budget_reports_budgetreport_aspx : global::NPTemelSet_Budget_BudgetReport {
        
        /// <summary>
        /// Stays false until the first constructor run fills the shared dependency list, so later
        /// instances skip rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by every instance. The constructor sets it once, and FrameworkInitialize adds it
        /// to each page instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// nptemelset_budget_reports_budgetreport_aspx Constructor
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_budget_reports_budgetreport_aspx() {
            // Only the first instance fills the array; every instance still sets its own virtual
            // path below.
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/Budget/Reports/BudgetReport.aspx";
            if ((global::ASP.nptemelset_budget_reports_budgetreport_aspx.@__initialized == false)) {
                // The 30 entries mix markup paths (.master, .ascx, .aspx) with their .cs code
                // files, so the page depends on both kinds of file.
                dependencies = new string[30];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NUserControls/ShowMessage.ascx";
                dependencies[3] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[4] = "~/NPTemelSet/Budget/Reports/BudgetReport.aspx";
                dependencies[5] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[6] = "~/NMasterPages/Core/Budget/BudgetFiltering.master.cs";
                dependencies[7] = "~/NMasterPages/Header.master";
                dependencies[8] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[9] = "~/NUserControls/NPTemelSet/Budget/BudgetReportTree.ascx.cs";
                dependencies[10] = "~/NMasterPages/Filtering.master.cs";
                dependencies[11] = "~/NUserControls/footer.ascx.cs";
                dependencies[12] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[13] = "~/NMasterPages/Basic.master.cs";
                dependencies[14] = "~/NMasterPages/Main.master.cs";
                dependencies[15] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[16] = "~/NMasterPages/Header.master.cs";
                dependencies[17] = "~/NPTemelSet/Budget/Reports/BudgetReport.aspx.cs";
                dependencies[18] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[19] = "~/NMasterPages/Filtering.master";
                dependencies[20] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[21] = "~/NMasterPages/Core/Budget/BudgetFiltering.master";
                dependencies[22] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[23] = "~/NUserControls/footer.ascx";
                dependencies[24] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[25] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[26] = "~/NUserControls/ImageHeader.ascx";
                dependencies[27] = "~/NUserControls/NPTemelSet/Budget/BudgetReportTree.ascx";
                dependencies[28] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[29] = "~/NUserControls/ShowMessage.ascx.cs";
                // The wrapped list is stored before the flag is set, so any instance that sees the
                // flag true also finds the list already built.
                global::ASP.nptemelset_budget_reports_budgetreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_budget_reports_budgetreport_aspx.@__initialized = true;
            }
            // Runs on every construction, not just the first, so each request gets this script
            // timeout, which ASP.NET measures in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// The control goes into the RCReportTypeLbl field before its ID is set, so the field and
        /// the tree share one instance. TemplateControl and ApplyStyleSheetSkin tie it to this page
        /// and its theme skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCReportTypeLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCReportTypeLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCReportTypeLbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// First report-type option, value "1", not selected. Its Text is empty here and is filled
        /// from a language resource in the code-behind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control3() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second option, value "2", preselected. On first load SelectedIndex is therefore 1, which
        /// DoBeforeExecute turns into Detailed = true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two options in a fixed order. The code-behind reaches them as Items[0] and
        /// Items[1], so changing this order changes both their texts and the Detailed flag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The radio list is stored in RCReportTypeRdg and then filled by the collection builder
        /// before it is returned to the content builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlRCReportTypeRdg() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCReportTypeRdg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCReportTypeRdg";
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the data-provider list. Its Text comes from a language resource set in
        /// DoAddManualLanguageResource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlcbDataProvidersLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.cbDataProvidersLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbDataProvidersLbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Built without items. FillCheckBoxLists adds five on the first load. RepeatColumns 3 with
        /// vertical direction fills the columns top to bottom across the full width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBoxList @__BuildControlcbDataProviders() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBoxList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList();
            this.cbDataProviders = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbDataProviders";
            @__ctrl.RepeatColumns = 3;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// The label and the check box below both carry the UIPOPKey "IsPercentDeviation".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclblIsPercentageDev() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblIsPercentageDev = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclblIsPercentageDev";
            @__ctrl.UIPOPKey = "IsPercentDeviation";
            return @__ctrl;
        }
        
        /// <summary>
        /// Stored in rcchbIsPercentageDev. DoBeforeExecute reads both its Checked and its Enabled
        /// state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbIsPercentageDev() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbIsPercentageDev = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbIsPercentageDev";
            @__ctrl.UIPOPKey = "IsPercentDeviation";
            return @__ctrl;
        }
        
        /// <summary>
        /// Created hidden, as is its check box below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCCalcRatioLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCCalcRatioLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCCalcRatioLbl";
            @__ctrl.UIPOPKey = "PrintRatio";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden when built, yet DoBeforeExecute still copies its Checked value into PrintRatio.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlRCCalcRatioChk() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.RCCalcRatioChk = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCCalcRatioChk";
            @__ctrl.UIPOPKey = "PrintRatio";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "brcp" content template. The AddParsedSubObject calls run in document order,
        /// and the literal strings carry the td/tr markup, so the order of calls decides which
        /// control lands in which cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <td align=\"left\">\r\n        "));

            // Each editor is built by its own method, which also sets the matching page field,
            // then added between the literal fragments.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlRCReportTypeLbl();

            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));

            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl2 = this.@__BuildControlRCReportTypeRdg();

            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </td>\r\n    <tr>\r\n        <td align=\"left\">\r\n            "));

            global::Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.@__BuildControlcbDataProvidersLbl();

            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));

            global::Dorlevel.WEB.UI.Editors.RCCheckBoxList @__ctrl4 = this.@__BuildControlcbDataProviders();

            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td align=\"left\">\r\n            "));

            global::Dorlevel.WEB.UI.RCLabel @__ctrl5 = this.@__BuildControlrclblIsPercentageDev();

            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td align=\"left\">\r\n            "));

            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl6 = this.@__BuildControlrcchbIsPercentageDev();

            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td align=\"left\">\r\n            "));

            global::Dorlevel.WEB.UI.RCLabel @__ctrl7 = this.@__BuildControlRCCalcRatioLbl();

            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td align=\"left\">\r\n            "));

            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl8 = this.@__BuildControlRCCalcRatioChk();

            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n"));
        }
        
        /// <summary>
        /// Sets up the page itself: master page file, title, event validation and culture. It then
        /// registers the content builder under "brcp", which must match a ContentPlaceHolder ID in
        /// the master page for the content to appear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_budget_reports_budgetreport_aspx @__ctrl) {

            // The master page is set here, inside FrameworkInitialize, before ASP.NET applies it
            // to the page.
            this.MasterPageFile = "~/NMasterPages/Core/Budget/BudgetFiltering.master";

            @__ctrl.Title = "Untitled Page";
            // Event validation is turned off for postbacks to this page.
            @__ctrl.EnableEventValidation = false;
            // Runs before the content template is registered, so the culture is already set when
            // the controls are created later.
            this.InitializeCulture();
            this.AddContentTemplate("brcp", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Order matters. The base runs first, then the tree is built, then the shared dependencies
        /// are added; the constructor has already filled them by this point. Finally, input
        /// validation is switched on for the request collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_budget_reports_budgetreport_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed constant for this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1332030230;
        }

        /// <summary>
        /// Hands the request straight to the base page pipeline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    // Factory for instantiating nptemelset_budget_reports_budgetreport_aspx.
    internal class FastObjectFactory_app_web_budgetreport_aspx_97390779 {
        
        /// <summary>
        /// Private, so the class is never instantiated; only the static create method below is
        /// used.
        /// </summary>
        private FastObjectFactory_app_web_budgetreport_aspx_97390779() {
        }
        
        // Fast object creation methods
        private static object Create_ASP_nptemelset_budget_reports_budgetreport_aspx() {
            return new global::ASP.nptemelset_budget_reports_budgetreport_aspx();
        }
    }
}

#pragma warning restore 1591
