namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Cash/Reports/CashFinalStateList.aspx, built from its markup: the cash
    /// filter master's four custom tabs, left empty.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cash_reports_cashfinalstatelist_aspx : global::NPTemelSet_Cash_Reports_CashFinalStateList, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cash_reports_cashfinalstatelist_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Cash/Reports/CashFinalStateList.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlEmpty(global::System.Web.UI.Control @__ctrl)
        {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nptemelset_cash_reports_cashfinalstatelist_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/Cash/CashFilter.master";
            @__ctrl.Title = "Cash Final State List Report";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom2_1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmpty)));
            this.AddContentTemplate("cphCustom2_2", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmpty)));
            this.AddContentTemplate("cphCustom2_3", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmpty)));
            this.AddContentTemplate("cphCustom2_4", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmpty)));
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
