namespace ASP
{
    /// <summary>
    /// Compiled page for ~/Customization/Alriza/B2B/AlrizaB2BOrderStatus.aspx, built from its markup: the Alriza
    /// menu in the master's left column and the B2B order status control in its main column.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_alriza_b2b_alrizab2borderstatus_aspx : global::AlrizaB2BOrderStatus, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_alriza_b2b_alrizab2borderstatus_aspx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Alriza/B2B/AlrizaB2BOrderStatus.aspx";
            if ((global::ASP.customization_alriza_b2b_alrizab2borderstatus_aspx.__initialized == false))
            {
                global::ASP.customization_alriza_b2b_alrizab2borderstatus_aspx.__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlleftContent(global::System.Web.UI.Control @__ctrl)
        {
            global::ASP.customization_alriza_b2b_tuspab2bmenu_ascx @__menu = new global::ASP.customization_alriza_b2b_tuspab2bmenu_ascx();
            this.b2bLeftMenu = @__menu;
            // The control is initialized against this page before it is added, so its own tree is
            // built and skins can resolve.
            @__menu.InitializeAsUserControl(this.Page);
            @__menu.ID = "b2bLeftMenu";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These three objects go in this order, so the menu renders inside the 220px fieldset.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div style=\"width: 220px\">\r\n        <fieldset>\r\n            "));
            @__parser.AddParsedSubObject(@__menu);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </fieldset>\r\n    </div>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2borderstatus_ascx @__status = new global::ASP.nusercontrols_nptemelset_b2b_order_b2borderstatus_ascx();
            this.ucOrderStatus = @__status;
            @__status.InitializeAsUserControl(this.Page);
            @__status.ID = "ucOrderStatus";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(@__status);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_alriza_b2b_alrizab2borderstatus_aspx @__ctrl)
        {
            // The master is set during FrameworkInitialize, before PreInit, where changes are
            // still accepted.
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/B2B/B2BMainMaster.master";
            @__ctrl.Title = "";
            // The culture is set before any content template is registered or built.
            this.InitializeCulture();
            // The keys "lc" and "mc" must match ContentPlaceHolder IDs in the master, or the page
            // fails when the content is merged.
            this.AddContentTemplate("lc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlleftContent)));
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // This turns on request validation, so form, query string and cookie values are
            // checked when they are first read.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return -1160347817;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
