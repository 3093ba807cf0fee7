namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/CRM/CrmSalesAutomationRecords.aspx, built from its markup: in the Main master
    /// page's content, the language bag and the always updating panel with the actions band, the CRM customer info
    /// control and the part manager with the sales automation parts (customer selection first).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmsalesautomationrecords_aspx : global::CrmSalesAutomationRecords, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_crmsalesautomationrecords_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CrmSalesAutomationRecords.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::Dorlevel.WEB.UI.Part.RCDPartASCX @__DPart(string id, string fileName) {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            @__ctrl.ID = id;
            @__ctrl.Caption = "";
            @__ctrl.Description = "";
            @__ctrl.FileName = fileName;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlupMain(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.Pa = new global::Dorlevel.WEB.UI.ActionsBand();
            this.Pa.TemplateControl = this;
            this.Pa.ApplyStyleSheetSkin(this);
            this.Pa.ID = "Pa";
            this.Pa.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.PageActions_OnGetActions);
            this.RCCustomerInfo = new global::ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx();
            this.RCCustomerInfo.InitializeAsUserControl(this);
            this.RCCustomerInfo.ID = "RCCustomerInfo";
            ((IAttributeAccessor)(this.RCCustomerInfo)).SetAttribute("style", "width: 100%");
            this.PM = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PM.TemplateControl = this;
            this.PM.ApplyStyleSheetSkin(this);
            this.PM.ID = "PM";
            this.PM.Width = new Unit(99, UnitType.Percentage);
            this.PM.ActiveDPartID = "dpartSelCust";
            IParserAccessor @__parts = ((IParserAccessor)(this.PM.DPartList));
            this.dpartSelCust = @__DPart("dpartSelCust", "~/NUserControls/NPTemelSet/CRM/SelectCustomer/CRMSelectCustomer.ascx");
            @__parts.AddParsedSubObject(this.dpartSelCust);
            this.dpartCandOrient = @__DPart("dpartCandOrient", "~/NUserControls/NPTemelSet/CRM/CRMCandidateOrientation.ascx");
            @__parts.AddParsedSubObject(this.dpartCandOrient);
            this.dpartOppOrient = @__DPart("dpartOppOrient", "~/NUserControls/NPTemelSet/CRM/CRMOpportunityOrientation.ascx");
            @__parts.AddParsedSubObject(this.dpartOppOrient);
            this.dpartCustReg = @__DPart("dpartCustReg", "~/NUserControls/NPTemelSet/CRM/CrmCustomerRegistration.ascx");
            @__parts.AddParsedSubObject(this.dpartCustReg);
            this.dpartCandOppList = @__DPart("dpartCandOppList", "~/NUserControls/NPTemelSet/CRM/CrmCustomerCandOppList.ascx");
            @__parts.AddParsedSubObject(this.dpartCandOppList);
            this.dpartContReg = @__DPart("dpartContReg", "~/NUserControls/NPTemelSet/CRM/CrmCustomerContactRegistration.ascx");
            @__parts.AddParsedSubObject(this.dpartContReg);
            this.Contact = @__DPart("Contact", "~/NUserControls/NPTemelSet/CRM/CrmCustomerContactList.ascx");
            @__parts.AddParsedSubObject(this.Contact);
            this.Sales = @__DPart("Sales", "~/NUserControls/NPTemelSet/CRM/CRMSaleSumMainInfo.ascx");
            @__parts.AddParsedSubObject(this.Sales);
            this.dpartInvList = @__DPart("dpartInvList", "~/NUserControls/NPTemelSet/CRM/CRMSaleSumInvoiceList.ascx");
            @__parts.AddParsedSubObject(this.dpartInvList);
            this.dpartSaleAct = @__DPart("dpartSaleAct", "~/NUserControls/NPTemelSet/CRM/CRMSaleActivityOperation.ascx");
            this.dpartSaleAct.InnerControlPropValues.Add(new global::Dorlevel.WEB.UI.Part.PropertyParam("ViewAllSalesActivities", "false"));
            @__parts.AddParsedSubObject(this.dpartSaleAct);
            this.ActHist = @__DPart("ActHist", "~/NUserControls/NPTemelSet/CRM/CRMSaleActivityHistory.ascx");
            @__parts.AddParsedSubObject(this.ActHist);
            this.dpCandMain = @__DPart("dpCandMain", "~/NUserControls/NPTemelSet/CRM/CRMCandidateMain.ascx");
            this.dpCandMain.InnerControlPropValues.Add(new global::Dorlevel.WEB.UI.Part.PropertyParam("CandToOppMsg", ""));
            this.dpCandMain.InnerControlPropValues.Add(new global::Dorlevel.WEB.UI.Part.PropertyParam("MsgType", "Info"));
            this.dpCandMain.InnerControlPropValues.Add(new global::Dorlevel.WEB.UI.Part.PropertyParam("QuotationMsg", ""));
            @__parts.AddParsedSubObject(this.dpCandMain);
            this.dpOppMain = @__DPart("dpOppMain", "~/NUserControls/NPTemelSet/CRM/CRMOpportunityMain.ascx");
            this.dpOppMain.InnerControlPropValues.Add(new global::Dorlevel.WEB.UI.Part.PropertyParam("OrderingMsg", ""));
            this.dpOppMain.InnerControlPropValues.Add(new global::Dorlevel.WEB.UI.Part.PropertyParam("MsgType", "Info"));
            this.dpOppMain.InnerControlPropValues.Add(new global::Dorlevel.WEB.UI.Part.PropertyParam("QuotationMsg", ""));
            @__parts.AddParsedSubObject(this.dpOppMain);
            this.dpartChangeCustCode = @__DPart("dpartChangeCustCode", "~/NUserControls/NPTemelSet/CRM/CRMChangeCustomerCode.ascx");
            @__parts.AddParsedSubObject(this.dpartChangeCustCode);
            this.dpartCandtoOpp = @__DPart("dpartCandtoOpp", "~/NUserControls/NPTemelSet/CRM/CRMCandidateToOpportunity.ascx");
            @__parts.AddParsedSubObject(this.dpartCandtoOpp);
            this.dpartMoveCustContact = @__DPart("dpartMoveCustContact", "~/NUserControls/NPTemelSet/CRM/CrmMoveCustomerContact.ascx");
            @__parts.AddParsedSubObject(this.dpartMoveCustContact);
            this.dpartQuotation = @__DPart("dpartQuotation", "~/NUserControls/NPTemelSet/CRM/CRMQuotation.ascx");
            @__parts.AddParsedSubObject(this.dpartQuotation);
            this.dpartOrdering = @__DPart("dpartOrdering", "~/NUserControls/NPTemelSet/CRM/CRMOrdering.ascx");
            @__parts.AddParsedSubObject(this.dpartOrdering);
            this.ErrorMsg = new global::Dorlevel.WEB.UI.Part.RCDPartShowMessage();
            this.ErrorMsg.ID = "ErrorMsg";
            @__parts.AddParsedSubObject(this.ErrorMsg);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            <table style=\"width: 100%\">\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.Pa);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.RCCustomerInfo);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.PM);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.TemplateControl = this;
            this.RcLangBagExt.ID = "RcLangBagExt";
            this.upMain = new UpdatePanel();
            this.upMain.TemplateControl = this;
            this.upMain.ID = "upMain";
            this.upMain.UpdateMode = UpdatePanelUpdateMode.Always;
            this.upMain.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlupMain));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.upMain);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_crm_crmsalesautomationrecords_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
