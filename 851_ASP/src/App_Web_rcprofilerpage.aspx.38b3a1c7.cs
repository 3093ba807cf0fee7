/*
 * Serves a profiler administration page that switches between three parts: a trace list, a form to
 * add a new trace and a trace monitor. All three sit in one part manager inside a partial-update
 * panel. The ASP-namespace subclass builds the control tree for each page instance: master page,
 * then a content template holding a language-bag extender, an action band and the update panel,
 * whose template holds the manager with the trace list active at start. The code-behind class then
 * registers localized captions and descriptions for the parts and the page. It also offers the
 * action band two local actions, whose IDs match the two public methods that activate a part. A
 * factory class creates new page instances through the parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;


/// <summary>
/// NPCommon_RCP_RCProfilerPage class.
/// </summary>
[Dorlevel.WEB.UI.DorlevelAdminCanUseAttribute()]
[Dorlevel.WEB.UI.BWFCommonModuleAttribute()]
[Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
public class NPCommon_RCP_RCProfilerPage : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// langbagext control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langbagext;
    
    /// <summary>
    /// PageActions control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.ActionsBand PageActions;
    
    /// <summary>
    /// dpartProfilerTraceList control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartProfilerTraceList;
    
    /// <summary>
    /// dpartAddNewTrace control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartAddNewTrace;
    
    /// <summary>
    /// dpartViewTraceDetail control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpartViewTraceDetail;
    
    /// <summary>
    /// DPartManager control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager DPartManager;
    
    /// <summary>
    /// UpPnlGridxx control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel UpPnlGridxx;
    
    /// <summary>
    /// Rebuilt from scratch on every DoBindLocalActions call, starting from the base actions, so
    /// entries from an earlier call never carry over.
    /// </summary>
    private List<UIAction> actionList;
    
    /// <summary>
    /// Each of these four resources is used once in DoAddManualLanguageResource: this one for the
    /// add-new-trace caption, the next for the monitor caption, then the trace-list caption, then
    /// the page's ContainerCaption.
    /// </summary>
    private readonly LanguageResource CPTN_ADDNEWTRACE = new LanguageResource(3920);
    
    private readonly LanguageResource MNTR_CAPTION = new LanguageResource(3922);
    
    private readonly LanguageResource TRACELIST_CAPTION = new LanguageResource(3921);
    
    private readonly LanguageResource PROFILER_CAPTION = new LanguageResource(2279);
    
    /// <summary>
    /// Profile property.
    /// </summary>
    /// <remarks>
    /// Auto-generated property.
    /// </remarks>
    protected new System.Web.Profile.DefaultProfile Profile {
        // Casts the request context's profile to DefaultProfile; the new modifier hides the
        // inherited member so code in this class sees the typed profile.
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    /// <remarks>
    /// Auto-generated property.
    /// </remarks>
    protected new ASP.global_asax ApplicationInstance {
        // Casts the context's application instance to the global_asax type, hiding the inherited
        // untyped property.
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Base hook reporting which package this page belongs to; the value is used as it stands.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
    
    /// <summary>
    /// Paired with GetPackageType; returns true unconditionally.
    /// </summary>
    protected override bool GetIsDesignedForAllPackages() {
        return true;
    }
    
    /// <summary>
    /// Nothing happens on load; setup is done by the overrides below and by the control-building
    /// subclass.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {
    }
    
    /// <summary>
    /// Base resources are registered first, then each part gets a Caption and a Description
    /// resource, and the page gets a ContainerCaption. The third argument names the property the
    /// resource is bound to: Caption and Description are the same properties the builder fills from
    /// markup.
    /// </summary>
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        langbagext.AddControlPropRes(dpartAddNewTrace, CPTN_ADDNEWTRACE, "Caption");
        langbagext.AddControlPropRes(dpartAddNewTrace, new LanguageResource(4020), "Description");
        langbagext.AddControlPropRes(dpartProfilerTraceList, TRACELIST_CAPTION, "Caption");
        langbagext.AddControlPropRes(dpartProfilerTraceList, new LanguageResource(4019), "Description");
        langbagext.AddControlPropRes(dpartViewTraceDetail, MNTR_CAPTION, "Caption");
        langbagext.AddControlPropRes(dpartViewTraceDetail, new LanguageResource(4021), "Description");
        // The page registers itself, cast to RCPage, so the container caption is bound to the page
        // rather than to a part.
        langbagext.AddControlPropRes(this.Page as Dorlevel.WEB.UI.RCPage, PROFILER_CAPTION, "ContainerCaption");
    }
    
    /// <summary>
    /// Appends two navigation actions to the base actions, each added only while its own part is
    /// not the active one. Traced: with the trace list active (the builder's default), only the
    /// add-new action is added; with the add form active, only the list action; with the monitor
    /// active, each pair's first test fails and its second test adds, so both appear once.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions() {
        actionList = new List<UIAction>(base.DoBindLocalActions());
        // Holds the action built by the preceding block; it is reassigned only when the matching
        // part is found by DPartExists.
        UIActionData actionData = null;
        
        if (DPartExists("dpartProfilerTraceList")) {
            UIActionData showTraceList = new UIActionData("ShowProfilerTraceList");
            showTraceList.Description = new LanguageResource(3992);
            // Switching to the list skips validation, while the add-new action below sets
            // CausesValidation to true.
            showTraceList.CausesValidation = false;
            showTraceList.Group = new LanguageResource(280);
            actionData = showTraceList;
        }
        // Adds the list action unless the list or the monitor is active; the monitor case is
        // handled separately just below.
        if (!(DPartManager.ActiveDPartID.Equals("dpartProfilerTraceList") || DPartManager.ActiveDPartID.Equals("dpartViewTraceDetail"))) {
            actionList.Add(new UILocalAction(actionData));
        }
        // Cannot overlap with the test above, so the list action is added at most once.
        if (DPartManager.ActiveDPartID.Equals("dpartViewTraceDetail")) {
            actionList.Add(new UILocalAction(actionData));
        }
        
        if (DPartExists("dpartAddNewTrace")) {
            UIActionData showAddNewTrace = new UIActionData("ShowAddNewTrace");
            showAddNewTrace.Description = new LanguageResource(4111);
            showAddNewTrace.CausesValidation = true;
            showAddNewTrace.Group = new LanguageResource(280);
            actionData = showAddNewTrace;
        }
        // Same pattern as the list action: skipped when the add form or the monitor is active.
        if (!(DPartManager.ActiveDPartID.Equals("dpartAddNewTrace") || DPartManager.ActiveDPartID.Equals("dpartViewTraceDetail"))) {
            actionList.Add(new UILocalAction(actionData));
        }
        // Monitor case again, adding the add-new action exactly once when the monitor is active.
        if (DPartManager.ActiveDPartID.Equals("dpartViewTraceDetail")) {
            actionList.Add(new UILocalAction(actionData));
        }
        
        return actionList;
    }
    
    /// <summary>
    /// Named like the action ID built in DoBindLocalActions; it switches the manager to the
    /// trace-list part.
    /// </summary>
    public void ShowProfilerTraceList() {
        DPartManager.ActivateDPart("dpartProfilerTraceList");
    }
    
    /// <summary>
    /// Named like the add-new action ID; it switches the manager to the add-new-trace part.
    /// </summary>
    public void ShowAddNewTrace() {
        DPartManager.ActivateDPart("dpartAddNewTrace");
    }
    
    /// <summary>
    /// Looks the ID up in the part manager and passes the result to RCCoreLib.Assigned; the IDs
    /// used match those the builder assigns.
    /// </summary>
    private bool DPartExists(string DPartId) {
        return RCCoreLib.Assigned(DPartManager.FindDPart(DPartId));
    }
    
    /// <summary>
    /// Attached by the builder to PageActions.OnGetActions; it appends the page's BindLocalActions
    /// to the list the band passes in.
    /// </summary>
    protected void PageActions_OnGetActions(List<UIAction> actions) {
        actions.AddRange(base.BindLocalActions());
    }
}
namespace ASP {
    using System;
    using System.Collections;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mobile;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Part;
    
    
    /// <summary>
    /// npcommon_rcp_rcprofilerpage_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_rcp_rcprofilerpage_aspx : global::NPCommon_RCP_RCProfilerPage, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by all instances: the dependency list is built by the first
        /// constructed instance and reused afterwards.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances and attached to each one in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_rcp_rcprofilerpage_aspx() {
            string[] dependencies;
            // Every instance records its app-relative path before the one-time setup runs.
            this.AppRelativeVirtualPath = "~/NPCommon/RCP/RCProfilerPage.aspx";
            if ((global::ASP.npcommon_rcp_rcprofilerpage_aspx.@__initialized == false)) {
                // The eighteen paths cover the master pages, this page and its code file, and the
                // user controls they use, each with its code file. They are registered as file
                // dependencies of the page.
                dependencies = new string [18];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NPCommon/RCP/RCProfilerPage.aspx";
                dependencies[3] = "~/NMasterPages/Header.master";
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
                dependencies[14] = "~/NPCommon/RCP/RCProfilerPage.aspx.cs";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                global::ASP.npcommon_rcp_rcprofilerpage_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.npcommon_rcp_rcprofilerpage_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, and this large value is assigned to the server object
            // by every new instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Each single-control builder creates the control, stores it in the matching protected
        /// field the code-behind reads, and sets the properties taken from markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangbagext() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langbagext = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "langbagext";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.ActionsBand @__BuildControlPageActions() {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the ID and event handler are set.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PageActions";
            // This wiring lets the band obtain the page's local actions through
            // PageActions_OnGetActions.
            @__ctrl.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(this.PageActions_OnGetActions);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpartProfilerTraceList() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpartProfilerTraceList = @__ctrl;
            // Empty here, while DoAddManualLanguageResource registers a localized resource for the
            // same property; the same holds for the other two parts.
            @__ctrl.Caption = "";
            @__ctrl.Description = "RCProfiler Trace List";
            @__ctrl.ID = "dpartProfilerTraceList";
            // Relative to the page folder ~/NPCommon/RCP/, this resolves to
            // ~/NUserControls/NPCommon/RCP/RCProfilerTraceList.ascx.
            @__ctrl.FileName = "../../NUserControls/NPCommon/RCP/RCProfilerTraceList.ascx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpartAddNewTrace() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpartAddNewTrace = @__ctrl;
            @__ctrl.Caption = "";
            @__ctrl.Description = "RCProfiler Add New Trace";
            @__ctrl.ID = "dpartAddNewTrace";
            // Resolves the same way, to ~/NUserControls/NPCommon/RCP/RCProfilerAddNewTrace.ascx.
            @__ctrl.FileName = "../../NUserControls/NPCommon/RCP/RCProfilerAddNewTrace.ascx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpartViewTraceDetail() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpartViewTraceDetail = @__ctrl;
            @__ctrl.Caption = "";
            @__ctrl.Description = "RCProfiler Monitor";
            @__ctrl.ID = "dpartViewTraceDetail";
            // Resolves to ~/NUserControls/NPCommon/RCP/RCProfilerMonitor.ascx, the part
            // DoBindLocalActions treats as the monitor.
            @__ctrl.FileName = "../../NUserControls/NPCommon/RCP/RCProfilerMonitor.ascx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the manager's DPartList with the three parts in order (list, add form, monitor),
        /// separated by whitespace literals from the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl1 = this.@__BuildControldpartProfilerTraceList();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl2 = this.@__BuildControldpartAddNewTrace();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl3 = this.@__BuildControldpartViewTraceDetail();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlDPartManager() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.DPartManager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DPartManager";
            // The trace list is the part active at start; DoBindLocalActions reads ActiveDPartID
            // to decide which actions to offer.
            @__ctrl.ActiveDPartID = "dpartProfilerTraceList";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // The parts are added to DPartList only after the manager's own properties are set.
            this.@__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of the update panel: the part manager, surrounded by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl1 = this.@__BuildControlDPartManager();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpPnlGridxx() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpPnlGridxx = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The panel's content comes from a template whose method builds the manager, so the
            // manager and its parts are created when that template is instantiated.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpPnlGridxx";
            // With UpdateMode Always the panel is refreshed on every asynchronous postback, so
            // switching parts redraws the manager.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the "mc" placeholder, in order: language-bag extender, action band, then the
        /// update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControllangbagext();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl2 = this.@__BuildControlPageActions();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel @__ctrl3 = this.@__BuildControlUpPnlGridxx();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Page settings are applied and the culture initialized before the "mc" content template
        /// is registered, so culture is in place before any content is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(npcommon_rcp_rcprofilerpage_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Order: base setup, the control tree, the shared file dependencies, then request
        /// validation on the input collections.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.npcommon_rcp_rcprofilerpage_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value identifying this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 116065151;
        }
        
        /// <summary>
        /// Delegates the request to the base handler unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Collections;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mobile;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Part;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_rcprofilerpage_aspx_38b3a1c7 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_rcprofilerpage_aspx_38b3a1c7 {
        
        /// <summary>
        /// Private constructor, so the class is used only through its static factory method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FastObjectFactory_app_web_rcprofilerpage_aspx_38b3a1c7() {
        }
        
        /// <summary>
        /// Creates a new page through the parameterless constructor, which runs the one-time
        /// dependency setup if no earlier instance has.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static object Create_ASP_npcommon_rcp_rcprofilerpage_aspx() {
            return new ASP.npcommon_rcp_rcprofilerpage_aspx();
        }
    }
}
