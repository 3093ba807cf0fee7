/*
 * Serves an admin page that shows a notification summary monitor inside the Main.master layout.
 * NPCommon_NTF_NotificationSummaryMonitor adds package settings and event handlers on top of
 * RCBusinessPage, and the ASP subclass builds the page's controls. On each request,
 * FrameworkInitialize builds the control tree: it sets the master page, runs InitializeCulture and
 * registers a template for the "mc" placeholder. That template later adds a LanguageBagExtender
 * and the NotificationSummaryMonitor user control inside a fixed-size div. The file dependency
 * list is wrapped once per process into a static field and attached to every page instance, and
 * the __ASP factory creates the instances.
 */
using System;
using System.Diagnostics;
using System.Web.Profile;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;
using Dorlevel.Common;
using Dorlevel.Diagnostics;
using Dorlevel.Localization;
using Dorlevel.Web;

/// <summary>
/// Implementing IReadOnlySessionState makes ASP.NET give this page read-only session access, so
/// session values can be read here but changes are not saved back.
/// </summary>
[Dorlevel.WEB.UI.DorlevelAdminCanUse()]
[Dorlevel.WEB.UI.BWFCommonModule()]
[Dorlevel.WEB.UI.BWFCommonProgram()]
public class NPCommon_NTF_NotificationSummaryMonitor : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState

{
    /// <summary>
    /// Assigned only when the "mc" content template is instantiated in __BuildControlLanguageBag,
    /// so it stays null before that.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender LanguageBag;
    /// <summary>
    /// Hides the base Profile with a typed cast of Context.Profile, so reading it throws
    /// InvalidCastException if the profile is of another type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    /// <summary>
    /// Casts the running HttpApplication to the site's global_asax type, with the same cast failure
    /// if it differs.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Set in __BuildControlNotificationSummaryMonitor1 when the content template runs.
    /// </summary>
    protected ASP.nusercontrols_npcommon_ntf_notificationsummarymonitor_ascx NotificationSummaryMonitor1;

    /// <summary>
    /// Overrides the base hook with the fixed value PackageType.TEMELSET.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override bool GetIsDesignedForAllPackages()
    {
        return false;
    }

    /// <summary>
    /// Calls the base first, so RCBusinessPage's load handling runs before anything added here.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender,e);
        DateTime start = DateTime.Now;
    }
    /// <summary>
    /// The base call is what raises the PreRender event for this page.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        DateTime end = DateTime.Now;
    }

    protected void ButtonAsyncClick_Click(object sender, EventArgs e)
    {
        DateTime start = DateTime.Now;
    }

    protected void ButtonSyncClick_Click(object sender, EventArgs e)
    {

        DateTime start = DateTime.Now;
    }
}

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_ntf_notificationsummarymonitor_aspx : NPCommon_NTF_NotificationSummaryMonitor, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first constructor has wrapped the dependency list, so later
        /// instances reuse the static value.
        /// </summary>
        private static bool @__initialized;

        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public npcommon_ntf_notificationsummarymonitor_aspx() {
            string[] dependencies;
            // Ties the instance to its .aspx path, which the base classes use to resolve relative
            // paths.
            this.AppRelativeVirtualPath = "~/NPCommon/NTF/NotificationSummaryMonitor.aspx";
            if ((ASP.npcommon_ntf_notificationsummarymonitor_aspx.@__initialized == false)) {
                // The 22 masters, user controls and code files the page is built from, listed so
                // the set is tracked with the page.
                dependencies = new string[22] {
                        "~/NMasterPages/Main.master",
                        "~/NMasterPages/Basic.master",
                        "~/NMasterPages/Header.master",
                        "~/NUserControls/NPCommon/NTF/NotificationSummaryMonitor.ascx.cs",
                        "~/NUserControls/NPCommon/NTF/NTFMessageSummary.ascx",
                        "~/NPCommon/NTF/NotificationSummaryMonitor.aspx.cs",
                        "~/NUserControls/footer.ascx.cs",
                        "~/NUserControls/UserShortCutMenu.ascx",
                        "~/NMasterPages/Main.master.cs",
                        "~/NMasterPages/Header.master.cs",
                        "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs",
                        "~/NUserControls/footer.ascx",
                        "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx",
                        "~/NUserControls/CollapsibleUserShortCutMenu.ascx",
                        "~/NPCommon/NTF/NotificationSummaryMonitor.aspx",
                        "~/NUserControls/NPCommon/NTF/NTFMessageSummary.ascx.cs",
                        "~/NUserControls/NPCommon/NTF/NotificationSummaryMonitor.ascx",
                        "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs",
                        "~/NUserControls/ImageHeader.ascx.cs",
                        "~/NMasterPages/Basic.master.cs",
                        "~/NUserControls/ImageHeader.ascx",
                        "~/NUserControls/UserShortCutMenu.ascx.cs"};
                ASP.npcommon_ntf_notificationsummarymonitor_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.npcommon_ntf_notificationsummarymonitor_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is set again each time an instance is constructed.
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControlLanguageBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LanguageBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LanguageBag";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControlNotificationSummaryMonitor1() {
            ASP.nusercontrols_npcommon_ntf_notificationsummarymonitor_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_ntf_notificationsummarymonitor_ascx();
            this.NotificationSummaryMonitor1 = @__ctrl;
            // Links the control to this page before its ID and properties are set, so it is
            // initialized as a user control of this page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NotificationSummaryMonitor1";
            // Passes 20 to the control's TrimmedMessageTitleLength property.
            @__ctrl.TrimmedMessageTitleLength = 20;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.Control @__ctrl1;
            @__ctrl1 = this.@__BuildControlLanguageBag();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div style=\"width: 700px; height: 600px; padding-bottom: 50px;\">\r\n        "));
            System.Web.UI.Control @__ctrl2;
            @__ctrl2 = this.@__BuildControlNotificationSummaryMonitor1();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    </div>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(npcommon_ntf_notificationsummarymonitor_aspx @__ctrl) {
            // Must be set here, during framework initialization, because ASP.NET loads the master
            // page before the Init stage.
            this.MasterPageFile = "~/NMasterPages/Main.master";
            this.Title = "Untitled Page";
            this.EnableEventValidation = false;
            System.Web.UI.ITemplate @__template_mc;
            // Runs before the content template is registered, so culture settings are in place
            // before any child control is created.
            this.InitializeCulture();
            @__template_mc = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1);
            // The "mc" key must match a ContentPlaceHolder ID in Main.master, or the content has
            // nowhere to render.
            this.AddContentTemplate("mc", @__template_mc);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Adds the dependencies from the shared static field to this instance.
            this.AddWrappedFileDependencies(ASP.npcommon_ntf_notificationsummarymonitor_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when they are first read.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -587849780;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_notificationsummarymonitor_aspx_77b5a1b6 class.
    ///</summary>
    internal class FastObjectFactory_app_web_notificationsummarymonitor_aspx_77b5a1b6 {
        
        /// <summary>
        /// Private constructor to prevent instantiation (CA1053)
        /// </summary>
        private FastObjectFactory_app_web_notificationsummarymonitor_aspx_77b5a1b6() {}
        
        /// <summary>
        ///Create_ASP_npcommon_ntf_notificationsummarymonitor_aspx method.
        ///</summary>
        private static object Create_ASP_npcommon_ntf_notificationsummarymonitor_aspx() {
            // Each call runs the page constructor, which sets the script timeout and, on the first
            // call only, fills the static dependency list.
            return new ASP.npcommon_ntf_notificationsummarymonitor_aspx();
        }
    }
}
