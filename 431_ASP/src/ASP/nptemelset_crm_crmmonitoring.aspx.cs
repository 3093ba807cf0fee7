/*
 * Builds the page served at ~/NPTemelSet/CRM/CrmMonitoring.aspx on top of the
 * NPTemelSet_CRM_CrmMonitoring base class and answers requests for it as an HTTP handler. The
 * constructor records the page's file dependencies once per process in static fields.
 * FrameworkInitialize then builds the control tree, registers those dependencies and turns on
 * request validation. The tree is built top-down: the master page's "mc" content holds a language
 * bag extender and an UpdatePanel. The panel's template places an ActionsBand above an
 * RCDPartManager, whose DPartList gets seven RCDPartASCX parts and one message part, and each
 * builder stores its control in a base-class field for the base code to use.
 */
namespace ASP
{

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmmonitoring_aspx : global::NPTemelSet_CRM_CrmMonitoring, System.Web.IHttpHandler
    {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_crmmonitoring_aspx()
        {
            string[] dependencies;
            // Set on every instance, before the dependency check, so each page object knows its
            // own virtual path.
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CrmMonitoring.aspx";
            // The static flag lets only the first instance built in the process fill the shared
            // dependency list; later instances reuse the stored result.
            if ((global::ASP.nptemelset_crm_crmmonitoring_aspx.@__initialized == false))
            {
                // The array size must match the entries that follow (indexes 0 to 19); adding a
                // path means enlarging it.
                dependencies = new string[20];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NUserControls/ShowMessage.ascx";
                dependencies[4] = "~/NUserControls/footer.ascx.cs";
                dependencies[5] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[6] = "~/NMasterPages/Main.master.cs";
                dependencies[7] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[8] = "~/NMasterPages/Header.master.cs";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[10] = "~/NUserControls/footer.ascx";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[12] = "~/NPTemelSet/CRM/CrmMonitoring.aspx.cs";
                dependencies[13] = "~/NPTemelSet/CRM/CrmMonitoring.aspx";
                dependencies[14] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[16] = "~/NMasterPages/Basic.master.cs";
                dependencies[17] = "~/NUserControls/ImageHeader.ascx";
                dependencies[18] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[19] = "~/NUserControls/ShowMessage.ascx.cs";
                // Wraps the virtual paths once and keeps them in the static field that
                // FrameworkInitialize hands to AddWrappedFileDependencies for every request.
                global::ASP.nptemelset_crm_crmmonitoring_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_crmmonitoring_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 allows a request roughly 347 days before
            // the runtime may abort it.
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt()
        {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;

            // The field is assigned before the ID is set, so base-class code can reach this
            // control through RcLangBagExt once the content template has been built.
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExt";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.ActionsBand @__BuildControlPa()
        {
            Dorlevel.WEB.UI.ActionsBand @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.ActionsBand();
            this.Pa = @__ctrl;

            @__ctrl.TemplateControl = this;
            // Applies style properties from the page's style sheet theme, if one is set, before
            // the ID and event wiring.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Pa";

            // The band gets its actions by calling GetPageActions, which is defined outside this
            // file on the base page, so that method must keep the OnGetActions delegate signature.
            @__ctrl.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(this.GetPageActions);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDashBoardAct()
        {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DashBoardAct = @__ctrl;

            @__ctrl.ID = "DashBoardAct";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Description = "";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "Activities";
            // Resolved from the page folder ~/NPTemelSet/CRM/, the two "../" steps lead to
            // ~/NUserControls/NPTemelSet/CRM/CRMMonitoringDashBoardAct.ascx.
            @__ctrl.FileName = "../../NUserControls/NPTemelSet/CRM/CRMMonitoringDashBoardAct.ascx";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDashBoard()
        {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DashBoard = @__ctrl;

            @__ctrl.ID = "DashBoard";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Description = "test";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "Activity Registration";
            // Same relative pattern as the other parts, pointing at CRMMonitoringDashBoard.ascx in
            // the shared user-control folder.
            @__ctrl.FileName = "../../NUserControls/NPTemelSet/CRM/CRMMonitoringDashBoard.ascx";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPSummary()
        {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPSummary = @__ctrl;

            @__ctrl.ID = "DPSummary";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Description = "test";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "Activity Registration";
            @__ctrl.FileName = "../../NUserControls/NPTemelSet/CRM/CRMMonitoringSummary.ascx";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPOpp()
        {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPOpp = @__ctrl;

            @__ctrl.ID = "DPOpp";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Description = "test";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "Activity Registration";
            @__ctrl.FileName = "../../NUserControls/NPTemelSet/CRM/CRMMonitoringOpportunity.ascx";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPAct()
        {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPAct = @__ctrl;

            @__ctrl.ID = "DPAct";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Description = "test";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "Activity Registration";
            @__ctrl.FileName = "../../NUserControls/NPTemelSet/CRM/CRMMonitoringActivity.ascx";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPLead()
        {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPLead = @__ctrl;

            @__ctrl.ID = "DPLead";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Description = "test";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "Activity Registration";
            @__ctrl.FileName = "../../NUserControls/NPTemelSet/CRM/CRMMonitoringLead.ascx";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlForeCast()
        {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.ForeCast = @__ctrl;

            @__ctrl.ID = "ForeCast";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Description = "Sales Forecast";
            ((Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "Activity Registration";
            // Unlike the parts before it, this one carries a distinct description while keeping
            // the shared caption.
            @__ctrl.FileName = "../../NUserControls/NPTemelSet/CRM/CRMMonitoringSalesForecast.ascx";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartShowMessage @__BuildControlErrorMsg()
        {
            Dorlevel.WEB.UI.Part.RCDPartShowMessage @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartShowMessage();
            // ErrorMsg is an RCDPartShowMessage rather than an RCDPartASCX, so it needs no file
            // name and sets only its ID.
            this.ErrorMsg = @__ctrl;

            @__ctrl.ID = "ErrorMsg";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.MultiView @__ctrl)
        {
            // Children are added through IParserAccessor in the same order as the markup, so this
            // order fixes both render order and each child's index in the MultiView.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl5;
            // Whitespace literals reproduce the markup's layout between parts; removing them
            // shifts the indexes of the parts that follow.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__ctrl5 = this.@__BuildControlDashBoardAct();
            @__parser.AddParsedSubObject(@__ctrl5);

            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl6;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__ctrl6 = this.@__BuildControlDashBoard();
            @__parser.AddParsedSubObject(@__ctrl6);

            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl7;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__ctrl7 = this.@__BuildControlDPSummary();
            @__parser.AddParsedSubObject(@__ctrl7);

            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl8;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__ctrl8 = this.@__BuildControlDPOpp();
            @__parser.AddParsedSubObject(@__ctrl8);

            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl9;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__ctrl9 = this.@__BuildControlDPAct();
            @__parser.AddParsedSubObject(@__ctrl9);

            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl10;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__ctrl10 = this.@__BuildControlDPLead();
            @__parser.AddParsedSubObject(@__ctrl10);

            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl11;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__ctrl11 = this.@__BuildControlForeCast();
            @__parser.AddParsedSubObject(@__ctrl11);

            Dorlevel.WEB.UI.Part.RCDPartShowMessage @__ctrl13;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__ctrl13 = this.@__BuildControlErrorMsg();
            @__parser.AddParsedSubObject(@__ctrl13);
            // The trailing literal closes the indentation before the end tag of the part list.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlPM()
        {
            Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PM = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PM";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 99%; height: 100%");
            // Fills the manager's own DPartList, which must exist once the manager is constructed
            // because it is passed straight into the list builder.
            @__BuildControl__control3(@__ctrl.DPartList);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            Dorlevel.WEB.UI.ActionsBand @__ctrl2;
            // Opens a two-row, full-size table; the ActionsBand goes in the first cell and the
            // part manager in the second.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table style=\"width: 100%; height: 100%\">\r\n                <tr>\r\n                    <td style=\"width: 100%; height: 100%\">\r\n                        "));
            @__ctrl2 = this.@__BuildControlPa();
            @__parser.AddParsedSubObject(@__ctrl2);

            Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl3;
            // Closes the first row and opens the second, so the actions always render above the
            // parts.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width: 100%; height: 100%\">\r\n                        "));
            @__ctrl3 = this.@__BuildControlPM();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUPCrmMonitoring()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UPCrmMonitoring = @__ctrl;

            @__ctrl.TemplateControl = this;
            // The table content is built through this template only when the UpdatePanel
            // instantiates it, so Pa and PM stay null until then.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UPCrmMonitoring";

            return @__ctrl;
        }

        /// <summary>
        /// Shared by all instances; false until the first constructor call has stored the
        /// dependency list.
        /// </summary>
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2;
            // Places the language bag extender ahead of the update panel, so it is built first in
            // the content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__ctrl2 = this.@__BuildControlRcLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.UpdatePanel @__ctrl3;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__ctrl3 = this.@__BuildControlUPCrmMonitoring();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_crm_crmmonitoring_aspx @__ctrl)
        {
            // The master page must be chosen here, before the content template is registered, so
            // that the "mc" content can be matched to its placeholder.
            this.MasterPageFile = "~/NMasterPages/Main.master";
            this.Title = "Untitled Page";
            this.EnableEventValidation = true;
            // Culture is set before any child control is built, so controls created later see the
            // request's culture.
            this.InitializeCulture();
            // Registers the content builder under the "mc" placeholder name; the master page calls
            // it later to fill that region.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only a newline goes straight under the page; all visible content comes through the
            // "mc" template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base setup runs first, then the tree is built, dependencies are added and input
            // validation is enabled, in that order.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_crmmonitoring_aspx.@__fileDependencies);
            // Marks form, query string and cookie values for validation when they are read, so
            // later reads of unsafe-looking input throw instead of returning it.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            // Fixed per page type; view state is tied to this value, so changing it makes view
            // state posted back from earlier page renders fail to match.
            return 198192609;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            // Adds nothing to the base handling; it exists so the page itself fulfils
            // IHttpHandler.
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Holds the wrapped dependency list filled by the first constructor call and read by every
        /// FrameworkInitialize call.
        /// </summary>
        private static object @__fileDependencies;
    }
}

namespace __ASP
{


    // Fast object factory for type ASP.nptemelset_crm_crmmonitoring_aspx
    internal class FastObjectFactory_app_web_crmmonitoring_aspx_1e12a93f
    {

        /// <summary>
        /// Private constructor, so the class is only used through its static method.
        /// </summary>
        private FastObjectFactory_app_web_crmmonitoring_aspx_1e12a93f()
        {
        }

        /// <summary>
        /// Returns a new page object on each call, so the only state kept between requests is the
        /// static fields of the page class.
        /// </summary>
        private static object Create_ASP_nptemelset_crm_crmmonitoring_aspx()
        {
            return new ASP.nptemelset_crm_crmmonitoring_aspx();
        }
    }
}
