namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Customer/Operations/CustCodeModification.aspx, built from its markup: the
    /// language bag and the customer code modification control in the Main master page's content.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_customer_operations_custcodemodification_aspx : global::NPTemelSet_Customer_Operations_CustCodeModification, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_customer_operations_custcodemodification_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Customer/Operations/CustCodeModification.aspx";
        }

        private void __BuildControlmainContent(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            this.langBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBag.ID = "langBag";
            @__parser.AddParsedSubObject(this.langBag);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            this.ucCustCodeModification = new global::ASP.nusercontrols_nptemelset_customer_operations_custcodemodification_ascx();
            this.ucCustCodeModification.InitializeAsUserControl(this.Page);
            this.ucCustCodeModification.ID = "ucCustCodeModification";
            @__parser.AddParsedSubObject(this.ucCustCodeModification);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        private void __BuildControlTree(nptemelset_customer_operations_custcodemodification_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            @__ctrl.Title = "";
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlmainContent)));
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
