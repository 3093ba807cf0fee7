namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CRM/CRMSalesActWizard.aspx, built from its markup: the sales activity wizard on the
    /// CRM wizard master page, with an empty first custom content.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmsalesactwizard_aspx : global::NPTemelSet_CRM_CRMSalesActWizard, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_crmsalesactwizard_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CRMSalesActWizard.aspx";
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        private void __BuildControlTree(nptemelset_crm_crmsalesactwizard_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/CRM/CRMWizard.master";
            @__ctrl.EnableEventValidation = false;
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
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
