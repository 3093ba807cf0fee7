public partial class NPTemelSet_Cash_Reports_CashBookPrint
{
    protected global::Dorlevel.WEB.UI.RCLabel rclbTarih;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcTarih;
}

namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Cash/Reports/CashBookPrint.aspx, built from its markup: the date row in the
    /// cash filter master page's first custom block.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cash_reports_cashbookprint_aspx : global::NPTemelSet_Cash_Reports_CashBookPrint, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cash_reports_cashbookprint_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Cash/Reports/CashBookPrint.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.rclbTarih = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbTarih.TemplateControl = this;
            this.rclbTarih.ApplyStyleSheetSkin(this);
            this.rclbTarih.ID = "rclbTarih";
            this.rclbTarih.Width = new Unit(120, UnitType.Pixel);
            this.rclbTarih.Text = "Tarih";
            this.rclbTarih.UIPOPKey = "CashDate";
            this.rcdcTarih = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcTarih.TemplateControl = this;
            this.rcdcTarih.ApplyStyleSheetSkin(this);
            this.rcdcTarih.ID = "rcdcTarih";
            this.rcdcTarih.UIPOPKey = "CashDate";
            this.rcdcTarih.Width = new Unit(150, UnitType.Pixel);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    <tr>\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.rclbTarih);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.rcdcTarih);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_cash_reports_cashbookprint_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/Cash/CashFilter.master";
            @__ctrl.Title = "[Kasa Defter Basımı]";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1_1", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent1)));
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
