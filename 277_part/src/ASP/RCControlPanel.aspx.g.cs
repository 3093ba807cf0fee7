namespace ASP {
    
    
    /// <summary>
    /// Compiled page for ~/NPCommon/RCControlPanel.aspx, built from its markup.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_rccontrolpanel_aspx : global::NPCommon_RCControlPanel, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_rccontrolpanel_aspx() {
            this.AppRelativeVirtualPath = "~/NPCommon/RCControlPanel.aspx";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlLabel(out global::Dorlevel.WEB.UI.RCLabel field, string id, string text) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            field = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlHeader(out global::Dorlevel.WEB.UI.RCLabel field, string id, string text) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = this.@__BuildControlLabel(out field, id, text);
            @__ctrl.CssClass = "Header3";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Pixel));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlLink(out System.Web.UI.WebControls.HyperLink field, string id, string navigateUrl, string text) {
            System.Web.UI.WebControls.HyperLink @__ctrl = new System.Web.UI.WebControls.HyperLink();
            field = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.NavigateUrl = navigateUrl;
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n  <div class=\"dashboard\">\n    <table cellpadding=\"0\" cellspacing=\"0\" style=\"width:100%\">\n      <tr>\n        <td width=\"100%\" colspan=\"3\">\n          <div class=\"headerbox\">\n            <span class=\"img\"><img src=\"../NImages/session.png\" /></span>\n            <span class=\"header\">\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabel(out this.lblCaption, "lblCaption", "Redcode Denetim Masası"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\n          </div>\n        </td>\n      </tr>\n      <tr valign=\"top\">\n      <td style=\"width:33%\">\n        <div class=\"headerbox\">\n          <span class=\"img\"><img src=\"../NImages/session.png\" /></span>\n          <span class=\"header\"> "));
            @__parser.AddParsedSubObject(this.@__BuildControlHeader(out this.lblSession, "lblSession", "Oturum"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\n      </div>\n      </td>\n      <td style=\"width:33%\">\n        <div class=\"headerbox\">\n          <span class=\"img\"><img src=\"../NImages/usage_settings.png\" /></span>\n          <span class=\"header\"> "));
            @__parser.AddParsedSubObject(this.@__BuildControlHeader(out this.lblUsage, "lblUsage", "Kullanım Ayarları"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\n        </div>\n      </td>\n      <td style=\"width:33%\">\n        <div class=\"headerbox\">\n        <span class=\"img\"><img src=\"../NImages/system.png\"/></span>\n        <span class=\"header\"> "));
            @__parser.AddParsedSubObject(this.@__BuildControlHeader(out this.lblSystem, "lblSystem", "Sistem"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\n        </div>\n     </td>\n    </tr>\n    <tr valign=\"top\">\n      <td>\n         <ul>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlSecure, "hlSecure", "~/NPCommon/NLogout.aspx", "Güvenli Çıkış"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br/>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlVisa, "hlVisa", "~/NPCommon/NVSInformation.aspx", "Dorlevel Visa Güvenlik"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <br/>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlCompany, "hlCompany", "~/NPCommon/ChangeEntity.aspx", "Şirket Değişikliği"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n        </ul> \n      </td>\n      <td>\n         <ul>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlMain, "hlMain", "~/NPCommon/HomePageSelection.aspx", "Anasayfa Seçimi"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br/>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlMen, "hlMen", "~/NPCommon/UserMenuSettings.aspx", "Menü Ayarlama"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br/>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlShort, "hlShort", "~/NPCommon/RCUserSettings.aspx?ViewNum=1", "Kısa Yol Tanımlama"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br/>\n        </ul>\n      </td>\n      <td>\n         <ul>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlObj, "hlObj", "~/NPCOMMON/RCP/RCProfilerPage.aspx", "Nesne İzleme"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br/>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlProginfo, "hlProginfo", "~/NPCommon/ProgInformation.aspx", "Program Bilgisi"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n        </ul>\n      </td>\n    </tr>\n    <tr valign=\"top\">\n      <td style=\"width:33%\">\n        <div class=\"headerbox\">\n          <span class=\"img\"><img src=\"../NImages/tool.png\" /></span>\n          <span class=\"header\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlHeader(out this.lblUtil, "lblUtil", "Ek Araçlar"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\n        </div>\n      </td>\n      <td style=\"width:33%\">\n        <div class=\"headerbox\">\n          <span class=\"img\"><img src=\"../NImages/display_settings.png\" /></span>\n          <span class=\"header\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlHeader(out this.lblScreen, "lblScreen", "Ekran Ayarları"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\n        </div>\n      </td>\n      <td style=\"width:33%\">\n        <div class=\"headerbox\">\n          <span class=\"img\"><img src=\"../NImages/notification.png\" /></span>\n          <span class=\"header\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlHeader(out this.lblNotification, "lblNotification", "Bilgilendirme"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\n        </div> \n      </td>\n    </tr>\n    <tr valign=\"top\">\n      <td>\n        <ul>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlPage, "hlPage", "~/NPCommon/PageDesigner/PageDesigner.aspx", "Sayfa Tasarımcı"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br/>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlData, "hlData", "~/NPCommon/ImportData.aspx", "İçeri Veri Aktarımı"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br/>\n        </ul>\n      </td>\n      <td>\n        <ul>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlThema, "hlThema", "~/NPCommon/ChangeTheme.aspx", "Tema"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br/>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlPageScr, "hlPageScr", "~/NPCommon/RCUserSettings.aspx?ViewNum=0", "Sayfa Görünüm Ayarları"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br/>\n        </ul>\n      </td>\n      <td>\n         <ul>\n           "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlMessage, "hlMessage", "~/NPCommon/NTF/NotificationDetailMonitor.aspx", "Mesaj İzleme"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n        </ul>\n      </td>\n    </tr>\n    <tr valign=\"top\">\n      <td>\n        <div class=\"headerbox\">\n          <span class=\"img\"><img src=\"../NImages/useracc.png\" /></span>\n          <span class=\"header\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlHeader(out this.lblUserAcc, "lblUserAcc", "Kullanıcı Hesapları"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\n        </div> \n      </td>\n      <td></td>\n      <td></td>\n    </tr>\n    <tr valign=\"top\">\n      <td>\n        <ul>\n          "));
            @__parser.AddParsedSubObject(this.@__BuildControlLink(out this.hlPass, "hlPass", "~/NPCommon/ChangePassword.aspx", "Şifre Değiştirme"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n        </ul>  \n      </td>\n      <td></td>\n      <td></td>\n    </tr>\n   </table>\n  </div>\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(npcommon_rccontrolpanel_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
