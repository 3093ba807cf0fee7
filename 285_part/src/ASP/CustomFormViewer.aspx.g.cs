namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCOMMON/CustomFormViewer.aspx (spelled as its callers name it), built from its
    /// markup: one panel in an update panel, which the code-behind fills with the custom form.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_customformviewer_aspx : global::CustomFormPage, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_customformviewer_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCOMMON/CustomFormViewer.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlu(global::System.Web.UI.Control @__ctrl)
        {
            this.p = new global::System.Web.UI.WebControls.Panel();
            this.p.ApplyStyleSheetSkin(this);
            this.p.ID = "p";
            this.p.Style["background-color"] = "White";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.p);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlc(global::System.Web.UI.Control @__ctrl)
        {
            this.u = new global::System.Web.UI.UpdatePanel();
            this.u.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlu));
            this.u.ID = "u";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.u);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(npcommon_customformviewer_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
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
