namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CRM/CRMCustomerInfo.ascx (markup and code-behind in 688_part),
    /// which the complaint center builds: it fills the code-behind's fields from the markup's tree.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcustomerinfo_ascx : global::NUserControls_NPTemelSet_CRM_CRMCustomerInfo {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcustomerinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMCustomerInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCDBLabel @__BuildLabel(string id, string dataField, string uiPOPKey) {
            RCDBLabel @__ctrl = new RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (dataField != null)
                @__ctrl.DataField = dataField;
            if (uiPOPKey != null)
                @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Image @__BuildImage(string id, string imageUrl) {
            Image @__ctrl = new Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ImageUrl = imageUrl;
            @__ctrl.ImageAlign = ImageAlign.AbsBottom;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Panel @__BuildControlpnlInfo() {
            Panel @__ctrl = new Panel();
            this.pnlInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlInfo";
            @__ctrl.Visible = false;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.lblVD = this.@__BuildLabel("lblVD", "VERGI_DAIRESI", "TaxDept"));
            @__parser.AddParsedSubObject(this.lblVN = this.@__BuildLabel("lblVN", "VERGI_NUMARASI", "TaxDept"));
            @__parser.AddParsedSubObject(this.lblGP = this.@__BuildLabel("lblGP", "GRUP_KODU", "TaxDept"));
            @__parser.AddParsedSubObject(this.lblR1 = this.@__BuildLabel("lblR1", "RAPOR_KODU1", "ReportCode1"));
            @__parser.AddParsedSubObject(this.lblR2 = this.@__BuildLabel("lblR2", "RAPOR_KODU2", "ReportCode2"));
            @__parser.AddParsedSubObject(this.lblR3 = this.@__BuildLabel("lblR3", "RAPOR_KODU3", "ReportCode3"));
            @__parser.AddParsedSubObject(this.lblR4 = this.@__BuildLabel("lblR4", "RAPOR_KODU4", "ReportCode4"));
            @__parser.AddParsedSubObject(this.lblR5 = this.@__BuildLabel("lblR5", "RAPOR_KODU5", "ReportCode5"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow @__BuildControlCompCodeRow() {
            HtmlTableRow @__ctrl = new HtmlTableRow();
            this.CompCodeRow = @__ctrl;
            @__ctrl.ID = "CompCodeRow";
            @__ctrl.Visible = false;
            RCLabel @__lbl = new RCLabel();
            this.RCComplaintCodeLbl = @__lbl;
            @__lbl.ApplyStyleSheetSkin(this.Page);
            @__lbl.ID = "RCComplaintCodeLbl";
            HtmlTableCell @__cell1 = new HtmlTableCell("td");
            ((IParserAccessor)(@__cell1)).AddParsedSubObject(@__lbl);
            HtmlTableCell @__cell2 = new HtmlTableCell("td");
            @__cell2.Align = "left";
            ((IParserAccessor)(@__cell2)).AddParsedSubObject(this.RCComplaintCodetxt = this.@__BuildLabel("RCComplaintCodetxt", null, null));
            @__ctrl.Cells.Add(@__cell1);
            @__ctrl.Cells.Add(@__cell2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            LanguageBagExtender @__langBag = new LanguageBagExtender();
            this.RcLangBag = @__langBag;
            @__langBag.ID = "RcLangBag";
            @__parser.AddParsedSubObject(@__langBag);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlpnlInfo());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<table width=\"100%\" style=\"font-size: 75%;\">\r\n    <tr valign=\"middle\">\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.imageCustomer = this.@__BuildImage("imageCustomer", "~/NImages/Crm/cari_16x16.png"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            &nbsp;\r\n            "));
            @__parser.AddParsedSubObject(this.lblCurrentAccountCode = this.@__BuildLabel("lblCurrentAccountCode", null, null));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            &nbsp;\r\n            "));
            @__parser.AddParsedSubObject(this.lblCustomerName = this.@__BuildLabel("lblCustomerName", "CARI_ISIM", "CustomerName"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.imageAddress = this.@__BuildImage("imageAddress", "~/NImages/Navigation.gif"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            &nbsp;\r\n            "));
            @__parser.AddParsedSubObject(this.lblCurrentAddress = this.@__BuildLabel("lblCurrentAddress", "CARI_ADRES", "CurrentAddress"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            &nbsp;\r\n            "));
            @__parser.AddParsedSubObject(this.lblCurrentDistrict = this.@__BuildLabel("lblCurrentDistrict", "CARI_ILCE", "CurrentDistrict"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            &nbsp;\r\n            "));
            @__parser.AddParsedSubObject(this.lblCustomerProvince = this.@__BuildLabel("lblCustomerProvince", "CARI_IL", "CustomerProvince"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            &nbsp;\r\n            "));
            @__parser.AddParsedSubObject(this.imagePhone = this.@__BuildImage("imagePhone", "~/NImages/NButtons/phone_16x16.png"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.lblCustomerPhone = this.@__BuildLabel("lblCustomerPhone", "CARI_TEL", "CustomerPhone"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            &nbsp;\r\n            "));
            @__parser.AddParsedSubObject(this.imageMail = this.@__BuildImage("imageMail", "~/NImages/NButtons/web_mail_16x16.png"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            // The markup gives these two no UIPOPKey (its attribute is spelt UIPOPKeyUIPOPKey), so it goes out as a plain attribute.
            this.lblEmail = this.@__BuildLabel("lblEmail", "EMAIL", null);
            this.lblEmail.Attributes["UIPOPKeyUIPOPKey"] = "Email";
            @__parser.AddParsedSubObject(this.lblEmail);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            &nbsp;\r\n            "));
            this.lblWeb = this.@__BuildLabel("lblWeb", "WEB", null);
            this.lblWeb.Attributes["UIPOPKeyUIPOPKey"] = "WEB";
            @__parser.AddParsedSubObject(this.lblWeb);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlCompCodeRow());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
