namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Design/Printing.aspx, built from its markup: an update panel in the Main master
    /// page's content holding the panel the printing page adds its controls to. Its session state is read only.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_design_printing_aspx : global::NPTemelSet_Design_Printing, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_design_printing_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Design/Printing.aspx";
        }

        private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.Panel @__panel = new global::System.Web.UI.WebControls.Panel();
            this.Panel1 = @__panel;
            @__panel.TemplateControl = this;
            @__panel.ApplyStyleSheetSkin(this);
            @__panel.ID = "Panel1";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__panel);
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.UpdatePanel @__up = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__up;
            @__up.TemplateControl = this;
            @__up.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__up.ID = "UpdatePanel1";
            @__up.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__up);
        }

        private void __BuildControlTree(nptemelset_design_printing_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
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
