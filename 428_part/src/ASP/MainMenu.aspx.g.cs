namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCommon/MainMenu.aspx, built from its markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_mainmenu_aspx : global::NPCommon_MainMenu, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_mainmenu_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCommon/MainMenu.aspx";
        }

        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControllangBagEx()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagEx = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "langBagEx";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Xml __BuildControlsitemapXml()
        {
            global::System.Web.UI.WebControls.Xml @__ctrl = new global::System.Web.UI.WebControls.Xml();
            this.sitemapXml = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "sitemapXml";
            return @__ctrl;
        }

        private void __BuildControlc(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControllangBagEx());
            @__parser.AddParsedSubObject(this.__BuildControlsitemapXml());
        }

        private void __BuildControlTree(npcommon_mainmenu_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlc)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
