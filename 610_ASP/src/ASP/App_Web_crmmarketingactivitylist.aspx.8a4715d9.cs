/// <summary>
/// Builds a report filter form with a code range, a date range, a status choice and a print check
/// box, and places it in the cphCustom1 slot of Filtering.master. The page derives from a CRM
/// report page typed by the UI, POPS and DAL types in its declaration, and asks for read-only
/// session access. When the page initializes, FrameworkInitialize in the ASP subclass builds every
/// control and stores each one in its protected field. Only after that can
/// DoAddManualLanguageResource attach localized texts to the cbStatus items. A small factory class
/// gives a static way to create the page.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(42)]
[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
public class NPTemelSet_CRM_Reports_CrmMarketingActivityList : Dorlevel.WEB.WebForms.Core.CRM.Common.CRMReportWPage<Dorlevel.UIService.Core.CRM.CRMMarketingActivityUI, Dorlevel.POPS.Core.CRM.IFDOfCrmMarketingActPOPS, Dorlevel.DAL.Core.CRM.IFDOfCrmMarketingAct>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Typed view of the request's profile; the cast throws if the configured profile object is not
    /// a DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Typed view of the running application as the site's global_asax class, with the same cast
    /// rule as Profile.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Assigned in __BuildControlRCLabel1, so it is null until the control tree is built; shares
    /// UIPOPKey CodeBegin with RCTextEdit1.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel1;
    
    /// <summary>
    /// Lower bound of the code range (UIPOPKey CodeBegin).
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit1;
    
    /// <summary>
    /// Upper bound of the code range (UIPOPKey CodeEnd).
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit3;
    
    /// <summary>
    /// Label for the date row, sharing UIPOPKey EndDateBegin with dteBeginDate.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclDateInterval;
    
    /// <summary>
    /// Start of the date range (EndDateBegin).
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser dteBeginDate;
    
    /// <summary>
    /// End of the date range (EndDateEnd).
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser dteEndDate;
    
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel2;
    
    /// <summary>
    /// Drop-down filled with five fixed items; DoAddManualLanguageResource depends on that count
    /// and order.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox cbStatus;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclPrintFX;
    
    /// <summary>
    /// Check box under UIPOPKey PrintFX, the same key as its label rclPrintFX.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox printFX;

    /// <summary>
    /// Adds localized texts for the status items on top of the resources the base class registers.
    /// </summary>
    protected override void DoAddManualLanguageResource() {
        // Base resources are registered first, so the item bindings here are added after them.
        base.DoAddManualLanguageResource();
        // A new language bag bound to this page collects the per-item resource bindings.
        Dorlevel.WEB.UI.LanguageBagExtender autoBuild218 = Dorlevel.WEB.UI.LanguageBagExtender.PrepareNewBag(this);
        // Binds the Text of item i to resource 218+(i+1) in group 42: Plan gets 219, WithoutPlan
        // 220, Valid 221, Canceled 222 and OK 223. The bound of 5 and the item order must match
        // the list built in __BuildControl__control2; with fewer items, Items[i] throws.
        for (int i = 0; i < 5; i++)
            autoBuild218.AddObjectPropRes(cbStatus.Items[i], new Dorlevel.Core.LanguageResource(42, (218+(i+1))), "Text");
    }
}
namespace ASP {
    using System.Data.Common;
    using System.EnterpriseServices;
    using System.Resources;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Microsoft.CSharp;
    using Dorlevel.Core;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;
    
    
    /// <summary>
    /// Page class served for CrmMarketingActivityList.aspx. It builds the control tree, registers
    /// the page's file dependencies and handles the request through the base page.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_reports_crmmarketingactivitylist_aspx : global::NPTemelSet_CRM_Reports_CrmMarketingActivityList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first constructor run, so the dependency list is built only once per
        /// application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances and added to each page in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path and raises the script timeout. On the first construction it
        /// also builds the 26-entry dependency list: the master pages, user controls and code files
        /// the page relies on, including its own markup and code file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_reports_crmmarketingactivitylist_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/Reports/CrmMarketingActivityList.aspx";
            if ((global::ASP.nptemelset_crm_reports_crmmarketingactivitylist_aspx.@__initialized == false)) {
                dependencies = new string[26];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[3] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[4] = "~/NMasterPages/Header.master";
                dependencies[5] = "~/NPTemelSet/CRM/Reports/CrmMarketingActivityList.aspx";
                dependencies[6] = "~/NMasterPages/Filtering.master.cs";
                dependencies[7] = "~/NUserControls/footer.ascx.cs";
                dependencies[8] = "~/NMasterPages/Basic.master.cs";
                dependencies[9] = "~/NMasterPages/Main.master.cs";
                dependencies[10] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[11] = "~/NMasterPages/Header.master.cs";
                dependencies[12] = "~/NUserControls/ShowMessage.ascx";
                dependencies[13] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[14] = "~/NMasterPages/Filtering.master";
                dependencies[15] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[16] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[18] = "~/NUserControls/ShowMessage.ascx.cs";
                dependencies[19] = "~/NUserControls/footer.ascx";
                dependencies[20] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[21] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[22] = "~/NUserControls/ImageHeader.ascx";
                dependencies[23] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[24] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[25] = "~/NPTemelSet/CRM/Reports/CrmMarketingActivityList.aspx.cs";
                global::ASP.nptemelset_crm_reports_crmmarketingactivitylist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_reports_crmmarketingactivitylist_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days; it is set on every
            // construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Every __BuildControl method follows the same order: create the control, store it in its
        /// field, set TemplateControl to this page, apply the stylesheet skin, then set ID and
        /// properties. The field is therefore set before the caller adds the control to the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCLabel1";
            @__ctrl.Text = "Kod";
            @__ctrl.UIPOPKey = "CodeBegin";
            return @__ctrl;
        }
        
        /// <summary>
        /// Code range start editor; its UIPOPKey matches RCLabel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit1() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCTextEdit1";
            @__ctrl.UIPOPKey = "CodeBegin";
            return @__ctrl;
        }
        
        /// <summary>
        /// Code range end editor under CodeEnd; it has no label of its own and sits in the third
        /// cell of the row labeled by RCLabel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit3() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCTextEdit3";
            @__ctrl.UIPOPKey = "CodeEnd";
            return @__ctrl;
        }
        
        /// <summary>
        /// Date range label; its key EndDateBegin is the same as dteBeginDate's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclDateInterval() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclDateInterval = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclDateInterval";
            @__ctrl.UIPOPKey = "EndDateBegin";
            @__ctrl.Text = "Tarih aralığı";
            return @__ctrl;
        }
        
        /// <summary>
        /// Start date chooser for the date range row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldteBeginDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dteBeginDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dteBeginDate";
            @__ctrl.UIPOPKey = "EndDateBegin";
            return @__ctrl;
        }
        
        /// <summary>
        /// End date chooser, keyed EndDateEnd; it has no label of its own and shares
        /// rclDateInterval with dteBeginDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldteEndDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.dteEndDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dteEndDate";
            @__ctrl.UIPOPKey = "EndDateEnd";
            return @__ctrl;
        }
        
        /// <summary>
        /// Status label, keyed ActivityStatus like cbStatus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCLabel2";
            @__ctrl.UIPOPKey = "ActivityStatus";
            @__ctrl.Text = "Durum";
            return @__ctrl;
        }
        
        /// <summary>
        /// Selected is true, so Plan is the item chosen by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "Plan";
            @__ctrl.Text = "Plan";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value and Text are the same string; DoAddManualLanguageResource binds only Text to a
        /// resource, leaving Value as written here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "WithoutPlan";
            @__ctrl.Text = "WithoutPlan";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third status item, bound to resource 221.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Valid";
            @__ctrl.Text = "Valid";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth status item, bound to resource 222.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Canceled";
            @__ctrl.Text = "Canceled";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth and last status item, bound to resource 223.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "OK";
            @__ctrl.Text = "OK";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five items in the fixed order Plan, WithoutPlan, Valid, Canceled, OK.
        /// DoAddManualLanguageResource uses their positions 0 to 4 to pick resources 219 to 223, so
        /// reordering here changes which text each item shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// AutoPostBack is false, so changing the status does not post the page by itself. The
        /// items are added to Items before the combo is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcbStatus() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cbStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbStatus";
            @__ctrl.UIPOPKey = "ActivityStatus";
            @__ctrl.AutoPostBack = false;
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the print option, keyed PrintFX.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclPrintFX() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclPrintFX = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclPrintFX";
            @__ctrl.UIPOPKey = "PrintFX";
            @__ctrl.Text = "Dövizli Değerler Basılsın";
            return @__ctrl;
        }
        
        /// <summary>
        /// Print option check box, keyed PrintFX like its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlprintFX() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.printFX = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "printFX";
            @__ctrl.UIPOPKey = "PrintFX";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cphCustom1 content with a 555px table of four rows, alternating literal HTML
        /// with the controls above. The order of AddParsedSubObject calls is the render order, so
        /// each literal closes the previous cell and opens the next. Moving a control means moving
        /// its surrounding literals too. Rows hold, in turn: the code label and both code editors,
        /// the date label and both choosers, the status pair, and the print pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the table and its first cell; the contenttemplate tags inside the literal are
            // sent as plain text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <contenttemplate>\r\n        <table style=\"width: 555px\">\r\n            <tr>\r\n" +
                        "                <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlRCTextEdit1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl3;
            @__ctrl3 = this.@__BuildControlRCTextEdit3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td align=\"l" +
                        "eft\">\r\n                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl4;
            @__ctrl4 = this.@__BuildControlrclDateInterval();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                    "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl5;
            @__ctrl5 = this.@__BuildControldteBeginDate();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                    "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl6;
            @__ctrl6 = this.@__BuildControldteEndDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the end date cell, adds an empty fourth cell to that row and opens the status
            // row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                </td>\r\n   " +
                        "         </tr>\r\n            <tr>\r\n                <td align=\"left\">\r\n             " +
                        "       "));
            Dorlevel.WEB.UI.RCLabel @__ctrl7;
            @__ctrl7 = this.@__BuildControlRCLabel2();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The status row has only two cells.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            \r\n                <td align=\"left\">\r\n            " +
                        "        "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl8;
            @__ctrl8 = this.@__BuildControlcbStatus();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               </td>\r\n            </tr>\r\n            <tr>\r\n                <td alig" +
                        "n=\"left\">\r\n                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl9;
            @__ctrl9 = this.@__BuildControlrclPrintFX();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                    "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl10;
            @__ctrl10 = this.@__BuildControlprintFX();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Closes the last row, the table and the contenttemplate text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n\r\n        </table>\r\n</contentt" +
                        "emplate>\r\n"));
        }
        
        /// <summary>
        /// Sets page-level options and registers the content template. The template method itself
        /// runs later, when the master page instantiates the cphCustom1 placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_crm_reports_crmmarketingactivitylist_aspx @__ctrl) {
            // MasterPageFile must be set before the page's PreInit stage ends, or ASP.NET rejects
            // the change.
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "Untitled Page";
            // With event validation off, posted values are not checked against the values this
            // page rendered.
            @__ctrl.EnableEventValidation = false;
            // Culture is set before any control in the template is built.
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Besides the master-page content, the page's only direct child is a line-break
            // literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs during page initialization: base setup, then the control tree, then the shared
        /// dependencies, then request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_reports_crmmarketingactivitylist_aspx.@__fileDependencies);
            // Marks the request so Form, QueryString and Cookies are checked when first read, not
            // at this call.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value instead of computing one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1264050337;
        }
        
        /// <summary>
        /// Delegates to the base page handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Data.Common;
    using System.EnterpriseServices;
    using System.Resources;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Microsoft.CSharp;
    using Dorlevel.Core;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;
    
    
    /// <summary>
    /// The private constructor keeps this class from being instantiated, so it is used only through
    /// its static member.
    /// </summary>
    internal  class FastObjectFactory_app_web_crmmarketingactivitylist_aspx_8a4715d9 {
        
        private FastObjectFactory_app_web_crmmarketingactivitylist_aspx_8a4715d9() {
        }
        
        /// <summary>
        /// Returns a new page instance on each call; instances share only the page's static fields.
        /// </summary>
        private static object Create_ASP_nptemelset_crm_reports_crmmarketingactivitylist_aspx() {
            return new ASP.nptemelset_crm_reports_crmmarketingactivitylist_aspx();
        }
    }
}
