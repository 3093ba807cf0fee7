/*
 * Builds the child controls of a user control that shows account details as a three-column HTML
 * table. FrameworkInitialize runs the base setup and then __BuildControlTree. That method calls
 * one builder per child control and appends the results in render order, interleaved with
 * LiteralControl chunks that carry the table markup. Each builder creates one control, stores it
 * in the inherited member of the same name so the base class can reach it, and applies the page's
 * stylesheet skin. It then sets ID, caption, key, data column and width. The second namespace
 * holds a factory that returns a new instance as a plain object.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Dorlevel.WEB.UI;
    using Infragistics.WebUI.WebDataInput;

    
    
    /// <summary>
    /// Derives from NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CurAccInfo and adds only
    /// construction. Members it assigns, such as rclbCode, rcteceCode or lMoreInfo, are not
    /// declared in this class, so they come from that base type. They hold their controls only
    /// after FrameworkInitialize has run.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx : NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CurAccInfo {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain. The
        /// constructor sets it to true on the first construction, and nothing else in this class
        /// reads it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Runs for every instance. DebuggerNonUserCode here and on each builder makes the debugger
        /// step over these members.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx() {
            // Records the markup path relative to the application root. ASP.NET uses it to resolve
            // relative paths for this control, so it has to match where CurAccInfo.ascx sits in
            // the site.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/CurAccInfo.ascx";
            // Only the first construction finds the flag false and sets it; later constructions
            // skip the block and do nothing more here.
            if ((global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Builds the LanguageBagExtender, the first child added to the tree. Unlike the visible
        /// controls, it gets no stylesheet skin, only an ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // The control is stored in LangBag before its ID is set, so the member refers to the
            // same object that is later added to the tree.
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbCode = @__ctrl;
            // Applies the page's StyleSheetTheme skin first, so that Text, UIPOPKey and Width set
            // below override any skin values. Moving this call after those assignments would let
            // the skin replace them. Every builder except LangBag and the two Literals follows
            // this order.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCode";
            // Fixed caption "Cari Kod". The label carries the same UIPOPKey, "CustomerCode", as
            // the editor rcteceCode in the next cell.
            @__ctrl.Text = "Cari Kod";
            @__ctrl.UIPOPKey = "CustomerCode";
            // 150 pixels, the width shared by rclbHesapBak, rclbGrup, rclbKod1, rclbKod2,
            // rclbVDairesi and rclbVNumara, so the captions in the first column line up row by
            // row.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteceCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteceCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteceCode";
            // Repeats the caption's UIPOPKey. Label and editor in a row are paired by this shared
            // key value, not by ID.
            @__ctrl.UIPOPKey = "CustomerCode";
            // DataField ties the editor to the CARI_KOD column. Renaming the column means changing
            // this string.
            @__ctrl.DataField = "CARI_KOD";
            // AutoPostBack makes a change to the code submit the page at once, instead of waiting
            // for another submit. It is the only control in this tree with that setting, so
            // rcteCodeDesc and the other editors change only on the next submit.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCodeDesc() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCodeDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCodeDesc";
            @__ctrl.UIPOPKey = "CustomerName";
            // Binds CARI_ISIM and takes the third cell of the first row, beside the code. Its key
            // "CustomerName" has no matching caption among these controls.
            @__ctrl.DataField = "CARI_ISIM";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbHesapBak() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbHesapBak = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbHesapBak";
            // Caption "Hesap Bakiyesi". Unlike the other row captions it carries no UIPOPKey, and
            // neither does the numeric editor beside it.
            @__ctrl.Text = "Hesap Bakiyesi";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneHesapBak() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneHesapBak = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // DataMode Double keeps the value as a double. No DataField is set here, although
            // every RCTextEdit in this control has one, so this editor is not tied to a column
            // name in this class.
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.ID = "rcneHesapBak";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblProvince() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblProvince = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblProvince";
            @__ctrl.Text = "Şehir Adı";
            @__ctrl.UIPOPKey = "CustomerProvince";
            // lblProvince, lblSep1 and lblDistrict share one table cell, so their widths add up:
            // 55 + 5 + 60 = 120 pixels in the first column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(55D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblSep1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblSep1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSep1";
            // A bare "/" between the province and district captions. It has no UIPOPKey, and its
            // 5-pixel width is the middle term of the 120-pixel sum.
            @__ctrl.Text = "/";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblDistrict() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblDistrict = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDistrict";
            @__ctrl.Text = "İlçe";
            // Key "CurrentDistrict" is repeated on rcteIlce, the editor in the third cell of the
            // same row.
            @__ctrl.UIPOPKey = "CurrentDistrict";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteIl() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteIl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteIl";
            @__ctrl.UIPOPKey = "CustomerProvince";
            // Binds CARI_IL in the second cell and repeats lblProvince's key "CustomerProvince",
            // so province and district each get their own editor under one shared caption cell.
            @__ctrl.DataField = "CARI_IL";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteIlce() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteIlce = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteIlce";
            @__ctrl.UIPOPKey = "CurrentDistrict";
            // Binds CARI_ILCE in the third cell, the same cell position rcteCodeDesc uses in the
            // first row.
            @__ctrl.DataField = "CARI_ILCE";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbGrup() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbGrup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbGrup";
            @__ctrl.Text = "Grup Kodu";
            // Caption "Grup Kodu" with key "GroupCode", repeated on rcteGrup. It starts the first
            // of three rows with the same caption, code and description shape.
            @__ctrl.UIPOPKey = "GroupCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteGrup() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteGrup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteGrup";
            @__ctrl.UIPOPKey = "GroupCode";
            // Binds GRUP_KODU, while rcteGrupDesc in the next cell binds CLC_GRUPKODACIKLAMA.
            @__ctrl.DataField = "GRUP_KODU";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteGrupDesc() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteGrupDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteGrupDesc";
            // rcteGrupDesc, rcteKod1Desc and rcteKod2Desc set no UIPOPKey, so none of them shares
            // a key with a caption. Only ID and DataField follow the skin call.
            @__ctrl.DataField = "CLC_GRUPKODACIKLAMA";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbKod1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbKod1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbKod1";
            @__ctrl.Text = "Kod 1";
            // Key "ReportCode1" is shared with rcteKod1, as "ReportCode2" is shared by rclbKod2
            // and rcteKod2.
            @__ctrl.UIPOPKey = "ReportCode1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteKod1() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteKod1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteKod1";
            @__ctrl.UIPOPKey = "ReportCode1";
            // Binds RAPOR_KODU1. The matching text column for the Kod1 row's third cell is
            // CLC_KOD1ACIKLAMA.
            @__ctrl.DataField = "RAPOR_KODU1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteKod1Desc() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteKod1Desc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteKod1Desc";
            // Binds CLC_KOD1ACIKLAMA with no key and no width, like the other ...Desc editors.
            @__ctrl.DataField = "CLC_KOD1ACIKLAMA";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbKod2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbKod2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbKod2";
            @__ctrl.Text = "Kod 2";
            @__ctrl.UIPOPKey = "ReportCode2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteKod2() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteKod2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteKod2";
            @__ctrl.UIPOPKey = "ReportCode2";
            // Binds RAPOR_KODU2, mirroring rcteKod1 one row lower.
            @__ctrl.DataField = "RAPOR_KODU2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteKod2Desc() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteKod2Desc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteKod2Desc";
            // Binds CLC_KOD2ACIKLAMA, the last ...Desc editor, in the third cell of the Kod2 row.
            @__ctrl.DataField = "CLC_KOD2ACIKLAMA";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbVDairesi() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbVDairesi = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbVDairesi";
            @__ctrl.Text = "Vergi Dairesi";
            // Key "TaxDept" is repeated on rcteVDairesi.
            @__ctrl.UIPOPKey = "TaxDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteVDairesi() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteVDairesi = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteVDairesi";
            @__ctrl.UIPOPKey = "TaxDept";
            @__ctrl.DataField = "VERGI_DAIRESI";
            // rcteVDairesi and rcteVNumara are the only editors given a fixed width, 200 pixels.
            // Both sit in cells that span columns two and three.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbVNumara() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbVNumara = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbVNumara";
            @__ctrl.Text = "Vergi Numarası";
            @__ctrl.UIPOPKey = "TaxNumber";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteVNumara() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteVNumara = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteVNumara";
            @__ctrl.UIPOPKey = "TaxNumber";
            // Binds VERGI_NUMARASI. Together with "TaxNumber" on rclbVNumara, this makes the last
            // label and editor pair of the table.
            @__ctrl.DataField = "VERGI_NUMARASI";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllMoreInfo() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // No Text is set on this Literal, so it renders nothing unless other code assigns Text
            // before rendering. It fills the first of the two full-width, right-aligned rows at
            // the bottom.
            this.lMoreInfo = @__ctrl;
            @__ctrl.ID = "lMoreInfo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllCustTrans() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Like lMoreInfo, this Literal starts with no Text and sits alone in the last table
            // row, so whatever Text it gets becomes the final output of the control.
            this.lCustTrans = @__ctrl;
            @__ctrl.ID = "lCustTrans";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends children through IParserAccessor.AddParsedSubObject, which adds each one to this
        /// control's Controls collection. Call order is render order, so the LiteralControl chunks
        /// and builder calls must stay interleaved exactly. Reordering them would put controls in
        /// the wrong cells or outside the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender __ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            Dorlevel.WEB.UI.RCLabel __ctrl2;
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl3;
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl4;
            Dorlevel.WEB.UI.RCLabel __ctrl5;
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl6;
            Dorlevel.WEB.UI.RCLabel __ctrl7;
            Dorlevel.WEB.UI.RCLabel __ctrl8;
            Dorlevel.WEB.UI.RCLabel __ctrl9;
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl10;
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl11;
            Dorlevel.WEB.UI.RCLabel __ctrl12;
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl13;
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl14;
            Dorlevel.WEB.UI.RCLabel __ctrl15;
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl16;
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl17;
            Dorlevel.WEB.UI.RCLabel __ctrl18;
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl19;
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl20;
            Dorlevel.WEB.UI.RCLabel __ctrl21;
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl22;
            Dorlevel.WEB.UI.RCLabel __ctrl23;
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl24;
            System.Web.UI.WebControls.Literal __ctrl25;
            System.Web.UI.WebControls.Literal __ctrl26;
            // The __ctrl locals only carry each built control to its AddParsedSubObject call. The
            // same objects stay reachable through the members the builders set.
            __ctrl1 = this.__BuildControlLangBag();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // LangBag is added before any markup, so it is the first child and sits outside the
            // table.
            @__parser.AddParsedSubObject(__ctrl1);
            // Opens the table with zero padding and spacing. The first cell asks for 100 pixels,
            // although the captions inside are set to 150.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\">\r\n    <tr>\r\n        <td style=\"width:100px;" +
                    "\">\r\n            "));
            // Row 1 holds the "Cari Kod" caption, the code editor and the name editor, one per
            // cell.
            __ctrl2 = this.__BuildControlrclbCode();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            __ctrl3 = this.__BuildControlrcteceCode();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            __ctrl4 = this.__BuildControlrcteCodeDesc();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            // Row 2 holds the balance caption, then the numeric editor in a cell with colspan 2,
            // so rows keep three columns.
            __ctrl5 = this.__BuildControlrclbHesapBak();
            @__parser.AddParsedSubObject(__ctrl5);
            // This chunk starts with a space, which is emitted as text between the caption and the
            // closing cell tag.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            __ctrl6 = this.__BuildControlrcneHesapBak();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            // Row 3 puts the province caption, the "/" separator and the district caption together
            // in the first cell, separated only by whitespace chunks. rcteIl and rcteIlce follow
            // in their own cells.
            __ctrl7 = this.__BuildControllblProvince();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            __ctrl8 = this.__BuildControllblSep1();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            __ctrl9 = this.__BuildControllblDistrict();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            __ctrl10 = this.__BuildControlrcteIl();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            __ctrl11 = this.__BuildControlrcteIlce();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>                        \r\n    </tr>\r\n    <tr>\r\n        <td>\r\n  " +
                    "          "));
            // Rows 4 to 6 share one shape (caption, code editor, ...Desc editor) for the Grup,
            // Kod1 and Kod2 fields in that order.
            __ctrl12 = this.__BuildControlrclbGrup();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            __ctrl13 = this.__BuildControlrcteGrup();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>                        \r\n        <td>\r\n            "));
            __ctrl14 = this.__BuildControlrcteGrupDesc();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>                        \r\n    </tr>\r\n    <tr>\r\n        <td>\r\n  " +
                    "          "));
            __ctrl15 = this.__BuildControlrclbKod1();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            __ctrl16 = this.__BuildControlrcteKod1();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>                        \r\n        <td>\r\n            "));
            __ctrl17 = this.__BuildControlrcteKod1Desc();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>                                \r\n    </tr>\r\n    <tr>\r\n        <td>\r" +
                    "\n            "));
            __ctrl18 = this.__BuildControlrclbKod2();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            __ctrl19 = this.__BuildControlrcteKod2();
            @__parser.AddParsedSubObject(__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>                        \r\n        <td>\r\n            "));
            __ctrl20 = this.__BuildControlrcteKod2Desc();
            @__parser.AddParsedSubObject(__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>                        \r\n    </tr>\r\n    <tr>\r\n        <td>" +
                    "\r\n            "));
            // Rows 7 and 8 pair a tax caption with a 200-pixel editor in a colspan 2 cell.
            __ctrl21 = this.__BuildControlrclbVDairesi();
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            __ctrl22 = this.__BuildControlrcteVDairesi();
            @__parser.AddParsedSubObject(__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>                        \r\n    </tr>\r\n    <tr>\r\n        <td>" +
                    "\r\n            "));
            __ctrl23 = this.__BuildControlrclbVNumara();
            @__parser.AddParsedSubObject(__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td colspan=\"2\">\r\n            "));
            __ctrl24 = this.__BuildControlrcteVNumara();
            @__parser.AddParsedSubObject(__ctrl24);
            // The last two rows use colspan 3, align right and add 3 pixels of top padding. Each
            // holds exactly one Literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>                        \r\n    </tr>\r\n    <tr>\r\n        <td" +
                    " colspan=\"3\" align=\"right\" style=\"padding-top:3px;\">\r\n            "));
            __ctrl25 = this.__BuildControllMoreInfo();
            @__parser.AddParsedSubObject(__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td colspan=\"3\" align=\"right\" st" +
                    "yle=\"padding-top:3px;\">\r\n            "));
            __ctrl26 = this.__BuildControllCustTrans();
            @__parser.AddParsedSubObject(__ctrl26);
            // Closes the table. Nothing is appended after it, so lCustTrans is the last control
            // rendered.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    ///Helper class to create instance of type ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx
    ///</summary>
    internal class FastObjectFactory_app_web_curaccinfo_ascx_25b4948 {
        
        /// <summary>
        /// Private constructor. The factory exposes only a static method and is never instantiated.
        /// </summary>
        private FastObjectFactory_app_web_curaccinfo_ascx_25b4948() {
        }
        
        /// <summary>
        ///Instantiate ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx
        ///</summary>
        private static object Create_ASP_nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx() {
            // Each call returns a new, separate control typed as object. Its constructor sets the
            // virtual path, and its child controls are created later, when FrameworkInitialize
            // runs.
            return new ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx();
        }
    }
}
