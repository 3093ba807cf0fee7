namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCommon/NTF/NotificationDetailMonitor.aspx (NotificationDetailMonitor.aspx): in the Main
    /// master's mc, the language bag and the notification detail monitor control.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_ntf_notificationdetailmonitor_aspx : global::NPCommon_NTF_NotificationDetailMonitor, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_ntf_notificationdetailmonitor_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCommon/NTF/NotificationDetailMonitor.aspx";
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LanguageBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LanguageBag.ID = "LanguageBag";
            @__parser.AddParsedSubObject(this.LanguageBag);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div style=\"width: 100%\">\r\n        "));
            this.NotificationDetailMonitor1 = new global::ASP.nusercontrols_npcommon_ntf_notificationdetailmonitor_ascx();
            // This must run before the control is added, so the user control builds its own child
            // tree.
            this.NotificationDetailMonitor1.InitializeAsUserControl(this);
            this.NotificationDetailMonitor1.ID = "NotificationDetailMonitor1";
            @__parser.AddParsedSubObject(this.NotificationDetailMonitor1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(npcommon_ntf_notificationdetailmonitor_aspx @__ctrl)
        {
            // The master page can only be set this early, before PreInit; a later assignment
            // throws.
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            // With event validation off, posted values that the page did not render are not
            // rejected.
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // "mc" must match a ContentPlaceHolder ID in Main.master, or the page fails to load.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // This runs after the tree is built, so request validation covers later reads of form,
            // query string and cookies.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
