/*
 * Defines a report page that gathers a base date, a limit date, an opening-transactions flag, a
 * customer filter and a project filter, and connects both filters to the page's UIObject. The
 * first class holds the page logic. It reports two custom tabs, appends four parameter keys to the
 * base list, hides the salesman interval in the project filter on load, and hands UIObject to both
 * filters during Init. The class in namespace ASP derives from it and builds the control tree. It
 * picks the Filtering master page, fills five content placeholders through template builders, and
 * stores each named control in the matching field of the first class. The last class only returns
 * new instances of that derived page.
 */
using System;

/// <summary>
/// Page logic for the report, typed by its UI, POPS and DAL interfaces. It takes part in session
/// state in read-only mode, because it implements IReadOnlySessionState.
/// </summary>
[Dorlevel.WEB.UI.BWFModule(5)]
[Dorlevel.WEB.UI.BWFProgram(22)]
public class NPTemelSet_Customer_Reports_DateIntervalSummaryReport : Dorlevel.WEB.WebForms.Core.Customer.Common.CustomerReportWPage<Dorlevel.UIService.Core.Customer.Reports.DateIntervalSummaryUI, Dorlevel.POPS.Core.Customer.Reports.IFDOfDateIntervalSummaryReportPOPS, Dorlevel.DAL.Core.Customer.Reports.IFDOfDateIntervalSummaryReport>, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Control fields stay null until the build methods in the ASP class assign them. Any code here
    /// that reads them must run after the content templates are instantiated.
    /// </summary>
    protected global::ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx cfilter;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagExtender;
    protected global::Dorlevel.WEB.UI.RCLabel lblBaseDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser dtBaseDate;
    protected global::Dorlevel.WEB.UI.RCLabel lblLimitDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser dtLimitDate;
    protected global::Dorlevel.WEB.UI.RCLabel lblIncludeOpeningTransactions;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkIncludeOpeningTransactions;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgMain;
    protected global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx ProjFilterBlock;
    /// <summary>
    /// Hides the inherited Profile with a typed view. The cast throws InvalidCastException if
    /// Context.Profile is not a DefaultProfile.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    /// <summary>
    /// Typed access to the running application object. The cast fails the same way as Profile above
    /// if the instance is of another type.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// The value 2 equals the number of content areas, cphCustom1 and cphCustom2, that receive
    /// controls in the tree built below. cphCustom3 to cphCustom5 hold only a line break.
    /// </summary>
    protected override int GetVisibleCustomTabsCount() {
        return 2;
    }
    /// <summary>
    /// The base load logic runs first. Hiding the salesman interval afterwards makes this the last
    /// setting applied to it in this method.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        this.ProjFilterBlock.SalesmanIntervalVisible = false;
    }
    /// <summary>
    /// Keeps whatever keys the base adds and then appends four more, in this order.
    /// List&lt;string&gt; accepts duplicates, so a key the base already added would appear twice.
    /// </summary>
    protected override void DoAddParameterKeyList(System.Collections.Generic.List<string> list) {
        base.DoAddParameterKeyList(list);
        list.Add("Core.SalesmanSystem");
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }
    /// <summary>
    /// base.OnInit runs before the filters are touched. Both filters receive the same UIObject, so
    /// their values feed one shared object. This depends on cfilter and ProjFilterBlock having been
    /// set by the content template build, because otherwise these calls would hit null fields.
    /// </summary>
    protected override void OnInit(System.EventArgs e) {
        base.OnInit(e);
        this.cfilter.SetMainPOPS(this.UIObject);
        this.ProjFilterBlock.SetMainPOPS(this.UIObject);
    }
}
namespace ASP {
    using System;

    /// <summary>
    /// Concrete page class served for the .aspx path. It builds all controls and registers file
    /// dependencies, and request handling goes to the base class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_customer_reports_dateintervalsummaryreport_aspx : global::NPTemelSet_Customer_Reports_DateIntervalSummaryReport, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once per AppDomain by the first constructor call. Later instances reuse the stored
        /// dependency list instead of rebuilding it.
        /// </summary>
        private static bool @__initialized = false;
        
        /// <summary>
        /// Holds the wrapped form of the dependency paths. FrameworkInitialize adds it to each
        /// request's response.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public nptemelset_customer_reports_dateintervalsummaryreport_aspx() {
            // The app-relative path of the page, set before anything else. Relative paths such as
            // the master page and user controls resolve against it.
            this.AppRelativeVirtualPath = "~/NPTemelSet/Customer/Reports/DateIntervalSummaryReport.aspx";
            if ((global::ASP.nptemelset_customer_reports_dateintervalsummaryreport_aspx.@__initialized == false)) {
                // Master pages, user controls and their code files that this page is built from,
                // plus the page itself. On the first construction only, this list is converted and
                // cached in the static field below.
                string[] dependencies = new string[] {
                    "~/NMasterPages/Main.master",
                    "~/NMasterPages/Basic.master",
                    "~/NUserControls/NPTemelSet/Common/Reports/BaseRepProjCodeFilter.ascx.cs",
                    "~/NUserControls/NPTemelSet/Customer/Reports/Common/CustomerFilter.ascx.cs",
                    "~/NUserControls/NPTemelSet/Customer/Reports/Common/CustomerFilter.ascx",
                    "~/NMasterPages/Header.master",
                    "~/NUserControls/ShowMessage.ascx",
                    "~/NMasterPages/Filtering.master.cs",
                    "~/NUserControls/footer.ascx.cs",
                    "~/NUserControls/ShowMessage.ascx.cs",
                    "~/NMasterPages/Basic.master.cs",
                    "~/NUserControls/NPTemelSet/Common/Reports/BaseRepProjCodeFilter.ascx",
                    "~/NUserControls/OrderBy/OrderUserControl.ascx",
                    "~/NMasterPages/Header.master.cs",
                    "~/NUserControls/OrderBy/OrderUserControl.ascx.cs",
                    "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs",
                    "~/NMasterPages/Filtering.master",
                    "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx",
                    "~/NUserControls/CollapsibleUserShortCutMenu.ascx",
                    "~/NUserControls/Filter/FilterUserControl.ascx",
                    "~/NPTemelSet/Customer/Reports/DateIntervalSummaryReport.aspx.cs",
                    "~/NUserControls/footer.ascx",
                    "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs",
                    "~/NMasterPages/Main.master.cs",
                    "~/NUserControls/ImageHeader.ascx.cs",
                    "~/NUserControls/Filter/FilterUserControl.ascx.cs",
                    "~/NUserControls/ImageHeader.ascx",
                    "~/NUserControls/UserShortCutMenu.ascx",
                    "~/NUserControls/UserShortCutMenu.ascx.cs",
                    "~/NPTemelSet/Customer/Reports/DateIntervalSummaryReport.aspx"};
                global::ASP.nptemelset_customer_reports_dateintervalsummaryreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_customer_reports_dateintervalsummaryreport_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400)
            // per request. It is set on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx @__BuildControlcfilter() {
            global::ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx();
            this.cfilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "cfilter";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlcfilter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagExtender() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "langBagExtender";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblBaseDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblBaseDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBaseDate";
            @__ctrl.UIPOPKey = "BaseDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldtBaseDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dtBaseDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dtBaseDate";
            @__ctrl.UIPOPKey = "BaseDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblLimitDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblLimitDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLimitDate";
            @__ctrl.UIPOPKey = "LimitDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldtLimitDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dtLimitDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dtLimitDate";
            @__ctrl.UIPOPKey = "LimitDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblIncludeOpeningTransactions() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblIncludeOpeningTransactions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIncludeOpeningTransactions";
            @__ctrl.UIPOPKey = "IncludeOpeningTransactions";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlchkIncludeOpeningTransactions() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkIncludeOpeningTransactions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIncludeOpeningTransactions";
            @__ctrl.UIPOPKey = "IncludeOpeningTransactions";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <table width=\"100%\">\r\n                    <tr>\r\n                        <td style=\"width: 150px\">\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControllblBaseDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\">\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl2;
            @__ctrl2 = this.@__BuildControldtBaseDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td colspan=\"2\">\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControllblLimitDate();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl4;
            @__ctrl4 = this.@__BuildControldtLimitDate();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td colspan=\"2\">\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControllblIncludeOpeningTransactions();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl6;
            @__ctrl6 = this.@__BuildControlchkIncludeOpeningTransactions();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td colspan=\"2\">\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control2(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControldgMain() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgMain";
            this.@__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx @__BuildControlProjFilterBlock() {
            global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx();
            this.ProjFilterBlock = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ProjFilterBlock";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControllangBagExtender();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl2;
            @__ctrl2 = this.@__BuildControldgMain();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlProjFilterBlock();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlContent3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlContent5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_customer_reports_dateintervalsummaryreport_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cphCustom3", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            this.AddContentTemplate("cphCustom4", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cphCustom5", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent5));
            // Only whitespace literals are added to the page itself. All visible controls come
            // through the content templates.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_customer_reports_dateintervalsummaryreport_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public override int GetTypeHashCode() {
            return -1205298929;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_dateintervalsummaryreport_aspx_1009d81 {
        
        private FastObjectFactory_app_web_dateintervalsummaryreport_aspx_1009d81() {
        }
        
        /// <summary>
        /// Returns a new page object on every call. Nothing here caches or reuses it.
        /// </summary>
        private static object Create_ASP_nptemelset_customer_reports_dateintervalsummaryreport_aspx() {
            return new global::ASP.nptemelset_customer_reports_dateintervalsummaryreport_aspx();
        }
    }
}
