namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NetLiteLogin.aspx, built from its markup: the form with the NetLite logo and the panel
    /// Pnllogin that the code-behind fills with one link a company.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class netlitelogin_aspx : global::NetLiteLogin, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public netlitelogin_aspx()
        {
            this.AppRelativeVirtualPath = "~/NetLiteLogin.aspx";
        }

        private void __BuildControlTree(netlitelogin_aspx @__ctrl)
        {
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            this.Head1 = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1.ID = "Head1";
            this.Head1.Controls.Add(new global::System.Web.UI.HtmlControls.HtmlTitle());
            @__parser.AddParsedSubObject(this.Head1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            this.form1 = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1.ID = "form1";
            this.form1.Attributes["style"] = "width: 100%; height: 100%";
            this.netliteLogo = new global::System.Web.UI.WebControls.Image();
            this.netliteLogo.ApplyStyleSheetSkin(this.Page);
            this.netliteLogo.ID = "netliteLogo";
            this.netliteLogo.ImageUrl = "~/NImages/netlite.png";
            this.form1.Controls.Add(this.netliteLogo);
            this.Pnllogin = new global::System.Web.UI.WebControls.Panel();
            this.Pnllogin.ApplyStyleSheetSkin(this.Page);
            this.Pnllogin.ID = "Pnllogin";
            this.form1.Controls.Add(this.Pnllogin);
            @__parser.AddParsedSubObject(this.form1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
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
