namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CRM/CRMMyCustomer.aspx, built from its markup. The customer info
    /// control is loaded from its virtual path.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmmycustomer_aspx : global::CRMMyCustomer, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_crmmycustomer_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CRMMyCustomer.aspx";
        }

        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildDPart(string id, string caption, string fileName)
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            @__ctrl.ID = id;
            @__ctrl.Description = "";
            @__ctrl.Caption = caption;
            @__ctrl.FileName = fileName;
            return @__ctrl;
        }

        private void __BuildControl__control3(global::System.Web.UI.WebControls.MultiView @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.DPTumCaSabitGrid = this.__BuildDPart("DPTumCaSabitGrid", "", "~/NUserControls/NPTemelSet/CRM/MyCustomer/MyCustomersGrid.ascx");
            @__parser.AddParsedSubObject(this.DPTumCaSabitGrid);
            this.DPMyCustomerInfo = this.__BuildDPart("DPMyCustomerInfo", "Müşterim", "~/NUserControls/NPTemelSet/CRM/MyCustomer/CRMMyCustomerInfo.ascx");
            @__parser.AddParsedSubObject(this.DPMyCustomerInfo);
            this.DPMyCustExtInfStngs = this.__BuildDPart("DPMyCustExtInfStngs", "Müşterim Ek Bilgiler Ayarları", "~/NUserControls/NPTemelSet/CRM/MyCustomer/CRMMyCustomerExtraInfoSettings.ascx");
            @__parser.AddParsedSubObject(this.DPMyCustExtInfStngs);
        }

        private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__lang = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangExt = @__lang;
            @__lang.TemplateControl = this;
            @__lang.ID = "RcLangExt";
            @__parser.AddParsedSubObject(@__lang);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%\">\r\n<tr>\r\n<td colspan=\"2\">\r\n"));
            global::Dorlevel.WEB.UI.ActionsBand @__actions = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions = @__actions;
            @__actions.TemplateControl = this;
            @__actions.ApplyStyleSheetSkin(this.Page);
            @__actions.ID = "PageActions";
            @__actions.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.GetPageActions);
            @__parser.AddParsedSubObject(@__actions);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\">\r\n"));
            global::NUserControls_NPTemelSet_CRM_CRMCustomerInfo @__info = (global::NUserControls_NPTemelSet_CRM_CRMCustomerInfo)this.LoadControl("~/NUserControls/NPTemelSet/CRM/CRMCustomerInfo.ascx");
            this.RCCustomerInfo = @__info;
            @__info.ID = "RCCustomerInfo";
            ((global::System.Web.UI.IAttributeAccessor)(@__info)).SetAttribute("style", "width: 100%");
            @__parser.AddParsedSubObject(@__info);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\">\r\n"));
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__pm = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager = @__pm;
            @__pm.TemplateControl = this;
            @__pm.ApplyStyleSheetSkin(this.Page);
            @__pm.ID = "PartManager";
            @__pm.ActiveDPartID = "DPTumCaSabitGrid";
            ((global::System.Web.UI.IAttributeAccessor)(@__pm)).SetAttribute("Style", "width: 100%");
            this.__BuildControl__control3(@__pm.DPartList);
            @__parser.AddParsedSubObject(@__pm);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
        }

        private global::System.Web.UI.UpdatePanel __BuildControlUpdPage()
        {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "UpdPage";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlUpdPage());
        }

        private void __BuildControlTree(nptemelset_crm_crmmycustomer_aspx @__ctrl)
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
