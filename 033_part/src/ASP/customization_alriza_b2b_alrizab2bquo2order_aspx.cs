namespace ASP
{
    /// <summary>
    /// Compiled page for ~/Customization/Alriza/B2B/AlrizaB2BQuo2Order.aspx, built from its markup: the Alriza
    /// menu in the master's left column and the quotation-to-order control in its main column.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_alriza_b2b_alrizab2bquo2order_aspx : global::Customization_Alriza_B2B_AlrizaB2BQuo2Order, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_alriza_b2b_alrizab2bquo2order_aspx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Alriza/B2B/AlrizaB2BQuo2Order.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlleftContent(global::System.Web.UI.Control @__ctrl)
        {
            this.b2bLeftMenu = new global::ASP.customization_alriza_b2b_tuspab2bmenu_ascx();
            this.b2bLeftMenu.InitializeAsUserControl(this.Page);
            this.b2bLeftMenu.ID = "b2bLeftMenu";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening and closing literals wrap the menu in a 220px fieldset, so they must
            // stay on either side of b2bLeftMenu.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div style=\"width: 220px\">\r\n        <fieldset>\r\n            "));
            @__parser.AddParsedSubObject(this.b2bLeftMenu);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </fieldset>\r\n    </div>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            this.ucQuo = new global::ASP.customization_alriza_b2b_tuspab2bquomas_ascx();
            this.ucQuo.InitializeAsUserControl(this.Page);
            this.ucQuo.ID = "ucQuo";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.ucQuo);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_alriza_b2b_alrizab2bquo2order_aspx @__ctrl)
        {
            // Set during FrameworkInitialize because the master page can only change up to
            // PreInit; code-behind may override it only by then.
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/B2B/B2BMainMaster.master";
            @__ctrl.Title = "";
            this.InitializeCulture();
            // The "lc" and "mc" keys must match ContentPlaceHolder IDs in B2BMainMaster.master;
            // ASP.NET throws at run time if the master has no placeholder for a key.
            this.AddContentTemplate("lc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlleftContent)));
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Runs after the tree is built and marks the request's form, query string and cookies
            // for request validation when they are first read.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
