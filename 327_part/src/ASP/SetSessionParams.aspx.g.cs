namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCommon/SetSessionParams.aspx, built from its markup: the title in the header
    /// master's head and an empty form in its body (the markup's Content IDs, hch and hcc, are the master's
    /// placeholders).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_setsessionparams_aspx : global::NPCommon_SetSessionParams, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_setsessionparams_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCommon/SetSessionParams.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlhch(global::System.Web.UI.Control @__ctrl)
        {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    <title>Untitled Page</title>\r\n    \r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlhcc(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    \r\n    <!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n    "));
            this.langBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExt.TemplateControl = this;
            this.langBagExt.ID = "langBagExt";
            @__parser.AddParsedSubObject(this.langBagExt);
            this.form1 = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1.ID = "form1";
            ((global::System.Web.UI.IParserAccessor)(this.form1)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        \r\n    </div>\r\n    "));
            @__parser.AddParsedSubObject(this.form1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(npcommon_setsessionparams_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("hch", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlhch)));
            this.AddContentTemplate("hcc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlhcc)));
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
