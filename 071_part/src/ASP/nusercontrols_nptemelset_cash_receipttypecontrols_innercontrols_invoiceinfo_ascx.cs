namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;

    /// <summary>
    /// Builds the fixed control tree of ~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/InvoiceInfo.ascx:
    /// the invoice head editors, each bound through its DataField to the base class's data source, and
    /// the lMoreInfo literal that the base class fills with the invoice link.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_invoiceinfo_ascx : NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_InvoiceInfo {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_invoiceinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/InvoiceInfo.ascx";
            // Set true on the first construction in the process and never reset; only this
            // constructor touches it here.
            if ((global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_invoiceinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_invoiceinfo_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // Each builder stores its control in a field before returning it. That field is how
            // the base class reaches the editors after the tree is built.
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbDocNumber() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbDocNumber = @__ctrl;
            // The page's skin is applied before the ID and the explicit properties, so the Text
            // and UIPOPKey set below override any values the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDocNumber";
            @__ctrl.Text = "Belge Numarası";
            // Each label shares its UIPOPKey with the editor that follows it, for example
            // DocumentNumber on rclbDocNumber and rcteDocNumber. Keep both halves of a pair in
            // step when changing a key.
            @__ctrl.UIPOPKey = "DocumentNumber";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteDocNumber() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteDocNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteDocNumber";
            @__ctrl.UIPOPKey = "DocumentNumber";
            // DataField names the column of the base class's data source that this editor shows.
            // Renaming the column or this value without the other breaks the link.
            @__ctrl.DataField = "FATIRS_NO";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbType";
            @__ctrl.Text = "Tipi";
            @__ctrl.UIPOPKey = "TYPEASSTRING";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteType() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteType";
            @__ctrl.UIPOPKey = "TYPEASSTRING";
            @__ctrl.DataField = "TYPEASSTRING";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbCariKod() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbCariKod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCariKod";
            @__ctrl.Text = "Cari Kodu";
            @__ctrl.UIPOPKey = "CustomerId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCariKod() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCariKod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCariKod";
            @__ctrl.UIPOPKey = "CustomerId";
            @__ctrl.DataField = "CARI_KODU";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCariIsim() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCariIsim = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Unlike the editors around it, this one gets neither a DataField nor a UIPOPKey, so
            // nothing in this tree ties it to a data source column or a label key.
            @__ctrl.ID = "rcteCariIsim";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbTarih() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbTarih = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbTarih";
            @__ctrl.Text = "Tarih";
            @__ctrl.UIPOPKey = "Date";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcTarih() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcTarih = @__ctrl;
            // Among the controls built here, only the date chooser gets this control as its
            // TemplateControl explicitly. The others find it through their parent once they are
            // added to the tree.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcTarih";
            @__ctrl.UIPOPKey = "Date";
            // TARIH is bound through the date chooser, the only date editor in this control.
            @__ctrl.DataField = "TARIH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbBrutTutar() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbBrutTutar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBrutTutar";
            @__ctrl.Text = "Brüt Toplam";
            @__ctrl.UIPOPKey = "Total";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneBrutTutar() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneBrutTutar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneBrutTutar";
            @__ctrl.UIPOPKey = "Total";
            @__ctrl.DataField = "BRUTTUTAR";
            // Decimal data mode makes this editor's value a decimal. Every amount editor in this
            // control uses the same mode, so their values can be compared and added without type
            // conversion.
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbMalFazlasi() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbMalFazlasi = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbMalFazlasi";
            @__ctrl.Text = "Mal Fazlası";
            @__ctrl.UIPOPKey = "FreeGiftDiscount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneMalFazlasi() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneMalFazlasi = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneMalFazlasi";
            @__ctrl.UIPOPKey = "FreeGiftDiscount";
            @__ctrl.DataField = "MFAZ_ISKT";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbSatirIsk() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbSatirIsk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbSatirIsk";
            @__ctrl.Text = "Satır İskontosu";
            @__ctrl.UIPOPKey = "LineDiscountTotal";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneSatirIsk() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneSatirIsk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneSatirIsk";
            @__ctrl.UIPOPKey = "LineDiscountTotal";
            @__ctrl.DataField = "SAT_ISKT";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbGenIsk1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbGenIsk1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbGenIsk1";
            @__ctrl.Text = "Genel İskonto 1";
            @__ctrl.UIPOPKey = "GeneralDiscount1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneGenIsk1() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneGenIsk1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneGenIsk1";
            @__ctrl.UIPOPKey = "GeneralDiscount1";
            @__ctrl.DataField = "GEN_ISK1T";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbAraToplam() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbAraToplam = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbAraToplam";
            @__ctrl.Text = "Ara Toplam";
            @__ctrl.UIPOPKey = "SubTotal";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneAraToplam() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneAraToplam = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneAraToplam";
            @__ctrl.UIPOPKey = "SubTotal";
            // The sub total and the general total are read from their own columns, SUBTOTAL and
            // GENELTOPLAM. This control computes no total from the other amounts.
            @__ctrl.DataField = "SUBTOTAL";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbTopKDV() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbTopKDV = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbTopKDV";
            @__ctrl.Text = "Toplam KDV";
            @__ctrl.UIPOPKey = "VAT";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneTopKDV() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneTopKDV = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneTopKDV";
            @__ctrl.UIPOPKey = "VAT";
            @__ctrl.DataField = "KDV";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbGenelToplam() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbGenelToplam = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbGenelToplam";
            @__ctrl.Text = "Genel Toplam";
            @__ctrl.UIPOPKey = "FinalTotal";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneGenelToplam() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneGenelToplam = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneGenelToplam";
            @__ctrl.UIPOPKey = "FinalTotal";
            @__ctrl.DataField = "GENELTOPLAM";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllMoreInfo() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // In its default mode a Literal writes its Text to the page without HTML encoding.
            // Whatever the base class puts here for the invoice link reaches the browser as markup
            // and must already be well formed.
            this.lMoreInfo = @__ctrl;
            @__ctrl.ID = "lMoreInfo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_invoiceinfo_ascx @__ctrl) {
            // The calls below run in markup order, and each literal closes one cell and opens the
            // next. Moving a control's call moves that control into another cell.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The language bag is added first, ahead of the style block and the table, and it
            // takes no skin or other properties.
            @__parser.AddParsedSubObject(this.__BuildControlLangBag());
            // The style block is part of the control's markup, so it is sent every time the
            // control renders. It gives each label cell 100 pixels. The table has three columns,
            // and the editors span the last two.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<style>\r\n    .InvoiceLabelTd\r\n    {\r\n        width:100px;\r\n    }\r\n</style>\r\n<table cellpadding=\"0\" cellspacing=\"0\">\r\n    <tr>\r\n        <td class=\"InvoiceLabelTd\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbDocNumber());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteDocNumber());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"InvoiceLabelTd\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbType());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteType());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"InvoiceLabelTd\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbCariKod());
            // The customer row is the only one that splits the editor columns, with the code in
            // the second cell and the name in the third, so these cells carry no colspan.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteCariKod());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteCariIsim());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"InvoiceLabelTd\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbTarih());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcdcTarih());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"InvoiceLabelTd\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbBrutTutar());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcneBrutTutar());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"InvoiceLabelTd\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbMalFazlasi());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcneMalFazlasi());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"InvoiceLabelTd\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbSatirIsk());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcneSatirIsk());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"InvoiceLabelTd\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbGenIsk1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcneGenIsk1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"InvoiceLabelTd\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbAraToplam());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcneAraToplam());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"InvoiceLabelTd\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbTopKDV());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcneTopKDV());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"InvoiceLabelTd\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbGenelToplam());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcneGenelToplam());
            // The closing row spans all three columns and right-aligns lMoreInfo under the totals,
            // three pixels below them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td colspan=\"3\" align=\"right\" style=\"padding-top:3px;\">\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControllMoreInfo());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first. The tree is then built in one pass, so every field
            // above is set by the time this returns.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
