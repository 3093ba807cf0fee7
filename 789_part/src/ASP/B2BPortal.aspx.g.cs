namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/B2B/Informing/B2BPortal.aspx, built from its markup: the B2B messages
    /// (InformingControlContainer) in the Main master page's "mc" content.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_informing_b2bportal_aspx : global::NPTemelSet_B2B_Informing_B2BPortal, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        protected global::ASP.nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx messageContainer;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_informing_b2bportal_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/Informing/B2BPortal.aspx";
        }

        private global::ASP.nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx __BuildControlmessageContainer()
        {
            global::ASP.nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx();
            this.messageContainer = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "messageContainer";
            @__ctrl.HeaderCaption_Alarm = "Kritik Duyurular";
            @__ctrl.HeaderCaption_Info = "Bilgilendirme Duyurulari";
            @__ctrl.HeaderCaption_Warning = "Uyari Duyurulari";
            return @__ctrl;
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.__BuildControlmessageContainer());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        private void __BuildControlTree(nptemelset_b2b_informing_b2bportal_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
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
