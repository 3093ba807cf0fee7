namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/CPN/CustomerCheck/Reports/CheckListReceivedSlip.aspx: it fills the first custom
    /// tab of the Filtering master page with the markup's giver/given code editor and the shared CPN filter.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_customercheck_reports_checklistreceivedslip_aspx : global::NPTemelSet_CPN_CustomerCheck_Reports_CheckListReceivedSlip, System.Web.SessionState.IReadOnlySessionState, System.Web.IHttpHandler {
        
        protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
        
        protected global::Dorlevel.WEB.UI.RCLabel rclbCPNGeneralCode;
        
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCPNGeneralCode;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_customercheck_reports_checklistreceivedslip_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerCheck/Reports/CheckListReceivedSlip.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" id=\"tbl\">\r\n        <tr>\r\n            <td" +
                    " align=\"left\" style=\"width: 150px\">\r\n                "));
            this.rclbCPNGeneralCode = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCPNGeneralCode.TemplateControl = this;
            this.rclbCPNGeneralCode.ApplyStyleSheetSkin(this);
            this.rclbCPNGeneralCode.ID = "rclbCPNGeneralCode";
            this.rclbCPNGeneralCode.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            this.rclbCPNGeneralCode.Text = "[Veren/Verilen]";
            this.rclbCPNGeneralCode.UIPOPKey = "CPNGeneralCode";
            @__parser.AddParsedSubObject(this.rclbCPNGeneralCode);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            this.rcteCPNGeneralCode = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCPNGeneralCode.TemplateControl = this;
            this.rcteCPNGeneralCode.ApplyStyleSheetSkin(this);
            this.rcteCPNGeneralCode.ID = "rcteCPNGeneralCode";
            this.rcteCPNGeneralCode.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            this.rcteCPNGeneralCode.UIPOPKey = "CPNGeneralCode";
            @__parser.AddParsedSubObject(this.rcteCPNGeneralCode);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx @__filter = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx();
            this.ucFilter = @__filter;
            @__filter.InitializeAsUserControl(this.Page);
            @__filter.ID = "ucFilter";
            @__parser.AddParsedSubObject(@__filter);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlEmptyContent(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_cpn_customercheck_reports_checklistreceivedslip_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            // cphCustom2 to cphCustom5 are empty in the markup.
            for (int i = 2; i <= 5; i++)
                this.AddContentTemplate("cphCustom" + i, new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlEmptyContent));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
