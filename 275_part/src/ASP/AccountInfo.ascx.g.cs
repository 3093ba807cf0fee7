namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/Customer/AccountInfo.ascx (the repo holds no markup: built from
    /// the code-behind's fields, laid out as the CRM customer info control that shows the same account fields). The
    /// hidden pnlInfo holds the labels the code tooltip reads; PnlAccInfoDetail, which the info base places under the
    /// code row, holds the address, the three phones, the e-mail and web links and the complaint code row.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_customer_accountinfo_ascx : global::NUserControls_NPTemelSet_Customer_AccountInfo {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_customer_accountinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/AccountInfo.ascx";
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
        private HyperLink @__BuildLink(string id) {
            HyperLink @__ctrl = new HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Target = "_blank";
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
        private Panel @__BuildControlPnlAccInfoDetail() {
            Panel @__ctrl = new Panel();
            this.PnlAccInfoDetail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PnlAccInfoDetail";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("<table width=\"100%\" style=\"font-size: 75%;\"><tr><td colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.imageAddress = this.@__BuildImage("imageAddress", "~/NImages/Navigation.gif"));
            @__parser.AddParsedSubObject(new LiteralControl("&nbsp;"));
            @__parser.AddParsedSubObject(this.lblCurrentAddress = this.@__BuildLabel("lblCurrentAddress", "CARI_ADRES", "CurrentAddress"));
            @__parser.AddParsedSubObject(new LiteralControl("&nbsp;"));
            @__parser.AddParsedSubObject(this.lblCurrentDistrict = this.@__BuildLabel("lblCurrentDistrict", "CARI_ILCE", "CurrentDistrict"));
            @__parser.AddParsedSubObject(new LiteralControl("&nbsp;"));
            @__parser.AddParsedSubObject(this.lblCustomerProvince = this.@__BuildLabel("lblCustomerProvince", "CARI_IL", "CustomerProvince"));
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr><tr><td colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.imagePhone = this.@__BuildImage("imagePhone", "~/NImages/NButtons/phone_16x16.png"));
            @__parser.AddParsedSubObject(new LiteralControl("&nbsp;"));
            @__parser.AddParsedSubObject(this.lblCustomerPhone = this.@__BuildLabel("lblCustomerPhone", "CARI_TEL", "CustomerPhone"));
            @__parser.AddParsedSubObject(new LiteralControl("&nbsp;"));
            @__parser.AddParsedSubObject(this.imagePhone2 = this.@__BuildImage("imagePhone2", "~/NImages/NButtons/phone_16x16.png"));
            @__parser.AddParsedSubObject(new LiteralControl("&nbsp;"));
            @__parser.AddParsedSubObject(this.RCDBLabel1 = this.@__BuildLabel("RCDBLabel1", "CARI_TEL2", "CustomerPhone2"));
            @__parser.AddParsedSubObject(new LiteralControl("&nbsp;"));
            @__parser.AddParsedSubObject(this.imagePhone3 = this.@__BuildImage("imagePhone3", "~/NImages/NButtons/phone_16x16.png"));
            @__parser.AddParsedSubObject(new LiteralControl("&nbsp;"));
            @__parser.AddParsedSubObject(this.RCDBLabel2 = this.@__BuildLabel("RCDBLabel2", "CARI_TEL3", "CustomerPhone3"));
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr><tr><td colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.imageMail = this.@__BuildImage("imageMail", "~/NImages/NButtons/web_mail_16x16.png"));
            @__parser.AddParsedSubObject(new LiteralControl("&nbsp;"));
            @__parser.AddParsedSubObject(this.hylnkEmail = this.@__BuildLink("hylnkEmail"));
            @__parser.AddParsedSubObject(new LiteralControl("&nbsp;"));
            @__parser.AddParsedSubObject(this.image1 = this.@__BuildImage("image1", "~/NImages/NButtons/web_16x16.png"));
            @__parser.AddParsedSubObject(new LiteralControl("&nbsp;"));
            @__parser.AddParsedSubObject(this.hylnkWebSite = this.@__BuildLink("hylnkWebSite"));
            @__parser.AddParsedSubObject(new LiteralControl("</td></tr>"));
            @__parser.AddParsedSubObject(this.@__BuildControlCompCodeRow());
            @__parser.AddParsedSubObject(new LiteralControl("</table>"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_customer_accountinfo_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            LanguageBagExtender @__langBag = new LanguageBagExtender();
            this.RcLangBag = @__langBag;
            @__langBag.ID = "RcLangBag";
            @__parser.AddParsedSubObject(@__langBag);
            @__parser.AddParsedSubObject(this.@__BuildControlpnlInfo());
            this.@__BuildControlPnlAccInfoDetail();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
