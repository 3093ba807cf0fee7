/*
 * Builds the control tree for the CRM target entry page at ~/NPTemelSet/CRM/CRMTargetEntry.aspx on
 * top of CRMTargetEntryPage. The constructor fills a list of the page's source, master and user
 * control files once, shares it through static fields, and FrameworkInitialize attaches that list
 * to each instance after building the tree. The tree is built top-down: the page selects the Main
 * master and registers a template for the "mc" placeholder. That template creates the language
 * extender and a centered table holding a panel. The panel holds a part manager whose part list
 * contains the single target entry part. Each builder stores its control in the matching protected
 * field of the base class so the code-behind can reach it.
 */
#pragma warning disable 1591

namespace ASP {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmtargetentry_aspx : global::CRMTargetEntryPage, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor run, so later instances skip rebuilding the shared
        /// dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances of this page type; FrameworkInitialize
        /// adds it to each instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on every instance, but builds the dependency list only while
        /// __initialized is false. The array holds exactly 20 entries, indices 0 to 19, so adding a
        /// file means enlarging the array as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_crm_crmtargetentry_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CRMTargetEntry.aspx";
            if ((global::ASP.nptemelset_crm_crmtargetentry_aspx.@__initialized == false)) {
                dependencies = new string[20];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NPTemelSet/CRM/CRMTargetEntry.aspx";
                dependencies[3] = "~/NMasterPages/Header.master";
                dependencies[4] = "~/NUserControls/NPTemelSet/CRM/CRMTargetEntry.ascx";
                dependencies[5] = "~/NUserControls/footer.ascx.cs";
                dependencies[6] = "~/NMasterPages/Basic.master.cs";
                dependencies[7] = "~/NMasterPages/Main.master.cs";
                dependencies[8] = "~/NPTemelSet/CRM/CRMTargetEntry.aspx.cs";
                dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[10] = "~/NUserControls/footer.ascx";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[15] = "~/NUserControls/NPTemelSet/CRM/CRMTargetEntry.ascx.cs";
                dependencies[16] = "~/NUserControls/ImageHeader.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[18] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[19] = "~/NMasterPages/Header.master.cs";
                global::ASP.nptemelset_crm_crmtargetentry_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_crmtargetentry_aspx.@__initialized = true;
            }
            // Applied on every construction, not only the first one.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the language extender, stores it in rcLangExt and ties it to this page as its
        /// template control; the code-behind later registers caption and description resources on
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlrcLangExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangExt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcLangExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the part that loads the CRMTargetEntry user control, with an empty Caption and
        /// Description that the language extender fills later; its ID must match the ActiveDPartID
        /// set on the part manager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpTargetEntry() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpTargetEntry = @__ctrl;
            @__ctrl.ID = "dpTargetEntry";
            @__ctrl.Caption = "";
            @__ctrl.Description = "";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMTargetEntry.ascx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the part manager's MultiView part list with whitespace, the target entry part and
        /// whitespace, so dpTargetEntry is the first part in the list before any part is added at
        /// load time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.Part.RCDPartASCX dpTargetEntry1;
            dpTargetEntry1 = this.@__BuildControldpTargetEntry();
            @__parser.AddParsedSubObject(dpTargetEntry1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Creates the part manager, applies the skin before setting the ID, marks dpTargetEntry as
        /// active, then fills its DPartList through __BuildControl__control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControltargetPartManager() {
            Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartManager();
            this.targetPartManager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "targetPartManager";
            @__ctrl.ActiveDPartID = "dpTargetEntry";
            this.@__BuildControl__control2(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanelPageContent() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelPageContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelPageContent";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Part.RCDPartManager targetPartManager1;
            targetPartManager1 = this.@__BuildControltargetPartManager();
            @__parser.AddParsedSubObject(targetPartManager1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builder for the mc content placeholder: it adds the language extender, then a centered
        /// single-cell table whose cell holds the content panel. The literals must stay in this
        /// order so the table markup wraps the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Dorlevel.WEB.UI.LanguageBagExtender rcLangExt1;
            rcLangExt1 = this.@__BuildControlrcLangExt();
            @__parser.AddParsedSubObject(rcLangExt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"margin-left: auto; margin-right: auto\" cellpadding=\"0\" cell" +
                    "spacing=\"0\">\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Panel PanelPageContent1;
            PanelPageContent1 = this.@__BuildControlPanelPageContent();
            @__parser.AddParsedSubObject(PanelPageContent1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        /// <summary>
        /// Sets the master page and turns off event validation before registering the content
        /// template, and calls InitializeCulture while the tree is being built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(nptemelset_crm_crmtargetentry_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
this.InitializeCulture();
            // The builder is only stored here, not run; the controls it creates appear once the
            // master page instantiates the mc placeholder.
            base.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization, builds the tree, attaches the shared file dependencies,
        /// and then turns on request input validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_crmtargetentry_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that is the same for every instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 465072764;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Exposes a static method that returns a new page instance through its parameterless
    /// constructor; the class itself cannot be instantiated because its only constructor is
    /// private.
    /// </summary>
    internal class FastObjectFactory_app_web_crmtargetentry_aspx_1e12a93f {
        
        private FastObjectFactory_app_web_crmtargetentry_aspx_1e12a93f() {
        }
        
        private static object Create_ASP_nptemelset_crm_crmtargetentry_aspx() {
            return new ASP.nptemelset_crm_crmtargetentry_aspx();
        }
    }
}
#pragma warning restore 1591
