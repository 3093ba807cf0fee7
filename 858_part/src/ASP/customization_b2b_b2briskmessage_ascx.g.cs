namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/B2B/B2BRiskMessage.ascx, built from its markup: the risk message box whose
    /// heading the code-behind fills.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_b2b_b2briskmessage_ascx : global::Customization_B2B_B2BRiskMessage
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_b2b_b2briskmessage_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/B2B/B2BRiskMessage.ascx";
        }

        private void __BuildControlTree(customization_b2b_b2briskmessage_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n   <div class=\"riskmessage box-offset4\">\r\n    <div class=\"box-body\">\r\n     "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__h4RM = new global::System.Web.UI.HtmlControls.HtmlGenericControl("h4");
            this.h4RM = @__h4RM;
            @__h4RM.ID = "h4RM";
            @__parser.AddParsedSubObject(@__h4RM);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n   </div>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
