namespace ASP
{
    /// <summary>
    /// Compiled page for ~/RowEditTemplate.aspx, the page RCGrid loads into its row-edit frame (no markup
    /// ships): only the server form form1, into which RCGridInputWPage builds the row editors.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class rowedittemplate_aspx : global::RowEditTemplatePB, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public rowedittemplate_aspx()
        {
            this.AppRelativeVirtualPath = "~/RowEditTemplate.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(rowedittemplate_aspx @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__form = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__form;
            @__form.ID = "form1";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__form);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
