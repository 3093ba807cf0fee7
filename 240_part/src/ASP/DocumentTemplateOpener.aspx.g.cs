public partial class NPCommon_DocumentTemplateOpener
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}

namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The compiled class of ~/NPCommon/DocumentTemplateOpener.aspx, built from its markup: the empty form; the
    /// code-behind redirects to the template designer or registration page.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_documenttemplateopener_aspx : global::NPCommon_DocumentTemplateOpener, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_documenttemplateopener_aspx() {
            this.AppRelativeVirtualPath = "~/NPCommon/DocumentTemplateOpener.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.npcommon_documenttemplateopener_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            HtmlHead @__head = new HtmlHead("head");
            HtmlTitle @__title = new HtmlTitle();
            ((IParserAccessor)(@__title)).AddParsedSubObject(new LiteralControl("Untitled Page"));
            ((IParserAccessor)(@__head)).AddParsedSubObject(@__title);
            @__parser.AddParsedSubObject(@__head);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            this.form1 = new HtmlForm();
            this.form1.ID = "form1";
            ((IParserAccessor)(this.form1)).AddParsedSubObject(new LiteralControl("\r\n    <div>\r\n    \r\n    </div>\r\n    "));
            @__parser.AddParsedSubObject(this.form1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
