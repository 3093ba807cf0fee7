namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NPTemelSet/CRM/CRMCandidateRegistration.aspx, built from its markup (551_part/src/CRMCandidateRegistration.aspx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmcandidateregistration_aspx : global::NPTemelSet_CRM_CRMCandidateRegistration, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_crm_crmcandidateregistration_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CRMCandidateRegistration.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.ActionsBand __BuildControlPageActions() {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PageActions";
            @__ctrl.OnGetActions += this.PageActions_OnGetActions;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx __BuildControlRCCustomerInfo() {
            global::ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx();
            this.RCCustomerInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCustomerInfo";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpartSelCust() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpartSelCust = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpartSelCust";
            @__ctrl.Caption = "";
            @__ctrl.Description = "";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMSelectCustomer.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpartCandOrient() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpartCandOrient = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpartCandOrient";
            @__ctrl.Caption = "";
            @__ctrl.Description = "";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMCandidateOrientation.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpCandMain() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpCandMain = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpCandMain";
            @__ctrl.Caption = "";
            @__ctrl.Description = "";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMCandidateMain.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpartCustReg() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpartCustReg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpartCustReg";
            @__ctrl.Caption = "";
            @__ctrl.Description = "";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CrmCustomerRegistration.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager __BuildControlPartManager() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PartManager";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ActiveDPartID = "dpartSelCust";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl.DPartList)).AddParsedSubObject(this.__BuildControldpartSelCust());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl.DPartList)).AddParsedSubObject(this.__BuildControldpartCandOrient());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl.DPartList)).AddParsedSubObject(this.__BuildControldpCandMain());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl.DPartList)).AddParsedSubObject(this.__BuildControldpartCustReg());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlRcLangBagExt());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            <table style=\"width: 100%\">\n                <tr>\n                    <td>\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlPageActions());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                </tr>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCCustomerInfo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <tr>\n                    <td>\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlPartManager());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                </tr>\n            </table>\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupMain() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upMain = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "upMain";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    "));
            @__parser.AddParsedSubObject(this.__BuildControlupMain());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nptemelset_crm_crmcandidateregistration_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
