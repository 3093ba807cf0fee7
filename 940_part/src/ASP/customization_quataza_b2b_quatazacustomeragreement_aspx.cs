namespace ASP
{
    /// <summary>
    /// Compiled page for ~/Customization/Quataza/B2B/QuatazaCustomerAgreement.aspx (QuatazaCustomerAgreement.aspx): the
    /// form formH with the div d that the code-behind fills with the posted agreement text.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_quatazacustomeragreement_aspx : global::QuatazaCustomerAgreement, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_quatazacustomeragreement_aspx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/QuatazaCustomerAgreement.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_quataza_b2b_quatazacustomeragreement_aspx @__ctrl)
        {
            @__ctrl.EnableEventValidation = false;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<html>\r\n    "));
            // A server-side head with a title lets Page.Title and Page.Header work; without a
            // server-side head, setting Title throws.
            global::System.Web.UI.HtmlControls.HtmlHead @__head = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            @__head.Controls.Add(new global::System.Web.UI.HtmlControls.HtmlTitle());
            @__parser.AddParsedSubObject(@__head);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <body>\r\n       "));
            this.formH = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.formH.ID = "formH";
            this.d = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.d.ID = "d";
            // d is a child of formH, so its content renders inside the form.
            this.formH.Controls.Add(this.d);
            @__parser.AddParsedSubObject(this.formH);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </body>\r\n</html>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Request validation is switched on after the tree is built. Posted fields containing
            // markup such as "<b>", which includes posted agreement text, raise
            // HttpRequestValidationException when they are read.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
