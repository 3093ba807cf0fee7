namespace ASP
{
    /// <summary>
    /// Compiled page for ~/__test__/InvoiceEDALTest.aspx, built from its markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class __test___invoiceedaltest_aspx : global::__test__InvoiceEDALTest, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public __test___invoiceedaltest_aspx()
        {
            this.AppRelativeVirtualPath = "~/__test__/InvoiceEDALTest.aspx";
        }

        private global::System.Web.UI.WebControls.Button __BuildControlbtn()
        {
            global::System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn";
            @__ctrl.Text = "bas";
            return @__ctrl;
        }

        private void __BuildControlc1(global::System.Web.UI.Control @__ctrl)
        {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtn());
        }

        private void __BuildControlTree(__test___invoiceedaltest_aspx @__ctrl)
        {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlc1)));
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
