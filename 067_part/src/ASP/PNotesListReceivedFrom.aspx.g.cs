namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/CPN/CustomerPNote/Reports/PNotesListReceivedFrom.aspx, built from its markup:
    /// the Filtering master page's first custom tab holds the giver code row and the shared CPNFilter control.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_customerpnote_reports_pnoteslistreceivedfrom_aspx : global::NPTemelSet_CPN_CustomerPNote_Reports_PNotesListReceivedFrom, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_customerpnote_reports_pnoteslistreceivedfrom_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerPNote/Reports/PNotesListReceivedFrom.aspx";
            if ((global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistreceivedfrom_aspx.@__initialized == false)) {
                global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistreceivedfrom_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            this.rclbCPNGeneralCode = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCPNGeneralCode.TemplateControl = this;
            this.rclbCPNGeneralCode.ApplyStyleSheetSkin(this);
            this.rclbCPNGeneralCode.ID = "rclbCPNGeneralCode";
            this.rclbCPNGeneralCode.Width = new Unit(150, UnitType.Pixel);
            this.rclbCPNGeneralCode.Text = "[Veren/Verilen]";
            this.rclbCPNGeneralCode.UIPOPKey = "CPNGeneralCode";
            this.rcteCPNGeneralCode = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCPNGeneralCode.TemplateControl = this;
            this.rcteCPNGeneralCode.ApplyStyleSheetSkin(this);
            this.rcteCPNGeneralCode.ID = "rcteCPNGeneralCode";
            this.rcteCPNGeneralCode.DescriptionObjID = "rcluCPNGeneralCode";
            this.rcteCPNGeneralCode.Width = new Unit(150, UnitType.Pixel);
            this.rcteCPNGeneralCode.UIPOPKey = "CPNGeneralCode";
            this.rcluCPNGeneralCode = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluCPNGeneralCode.TemplateControl = this;
            this.rcluCPNGeneralCode.ApplyStyleSheetSkin(this);
            this.rcluCPNGeneralCode.ID = "rcluCPNGeneralCode";
            this.rcluCPNGeneralCode.Width = new Unit(100, UnitType.Percentage);
            this.ucFilter = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx();
            this.ucFilter.InitializeAsUserControl(this);
            this.ucFilter.ID = "ucFilter";
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    <table style=\"width: 100%\" id=\"tbl\">\r\n        <tr>\r\n            <td align=\"left\" style=\"width: 150px\">\r\n                "));
            @__parser.AddParsedSubObject(this.rclbCPNGeneralCode);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            @__parser.AddParsedSubObject(this.rcteCPNGeneralCode);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n            <td style=\"width: 100%\">\r\n                "));
            @__parser.AddParsedSubObject(this.rcluCPNGeneralCode);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            @__parser.AddParsedSubObject(this.ucFilter);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlEmptyContent(Control @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistreceivedfrom_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent1)));
            // cphCustom2 to cphCustom5 are empty in the markup.
            for (int i = 2; i <= 5; i++)
                this.AddContentTemplate("cphCustom" + i, new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlEmptyContent)));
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
