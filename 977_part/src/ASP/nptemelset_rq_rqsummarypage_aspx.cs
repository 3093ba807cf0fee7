namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/RQ/RQSummaryPage.aspx, built from its markup: the quotation summary control
    /// in the main master page's content.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_rq_rqsummarypage_aspx : global::RQSummaryPage, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_rq_rqsummarypage_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/RQ/RQSummaryPage.aspx";
        }

        private void __BuildControlc1(global::System.Web.UI.Control @__ctrl)
        {
            global::ASP.nusercontrols_nptemelset_rq_rqsummary_ascx @__sumInfo = new global::ASP.nusercontrols_nptemelset_rq_rqsummary_ascx();
            this.sumInfo = @__sumInfo;
            // Tied to this page before its ID is set and before it joins the content.
            @__sumInfo.InitializeAsUserControl(this.Page);
            @__sumInfo.ID = "sumInfo";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__sumInfo);
        }

        private void __BuildControlTree(nptemelset_rq_rqsummarypage_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // "mc" must match a ContentPlaceHolder ID in Main.master; content for a missing
            // placeholder makes the page fail to build.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlc1)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Request values are checked on first read, so a posted field with markup-like content
            // raises HttpRequestValidationException when code reads it.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
