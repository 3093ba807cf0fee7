#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// Concrete control type for ~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/LoanMasterInfo.ascx.
    /// It builds the customer code row, the customer info cell with the CurAccInfo control and the
    /// credit entry panel, and stores each control in the matching field of the base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loanmasterinfo_ascx : NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanMasterInfo {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loanmasterinfo_ascx() {
            // Sets the control's own virtual path, which "~" URLs inside it resolve against.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/LoanMasterInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loanmasterinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loanmasterinfo_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // Each builder stores its control in the base-class field before configuring it. Once
            // FrameworkInitialize has built the tree, every field is non-null for code running at
            // OnLoad.
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the ID is set here; OnLoad attaches the server callback and names the client
        /// function.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.RCCallBackHelper @__BuildControlrccbh() {
            Dorlevel.WEB.RCCallBackHelper @__ctrl;
            @__ctrl = new Dorlevel.WEB.RCCallBackHelper();
            this.rccbh = @__ctrl;
            @__ctrl.ID = "rccbh";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbCode = @__ctrl;
            // The skin is applied before Text and the key are set, so those explicit values
            // override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCode";
            @__ctrl.Text = "Cari Kodu";
            @__ctrl.UIPOPKey = "CustomerCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Posts back on change; OnLoad attaches the handler that loads the customer info.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__BuildControlrcteCode() {
            Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            this.rcteCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCode";
            @__ctrl.UIPOPKey = "CustomerCode";
            @__ctrl.AutoPostBack = true;
            // Only numeric codes are accepted.
            @__ctrl.CodeType = Dorlevel.WEB.UI.Editors.CodeTypes.Numeric;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbLoanCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbLoanCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbLoanCode";
            @__ctrl.Text = "Kredi Kart No";
            @__ctrl.UIPOPKey = "CreditCardNo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteLoanCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteLoanCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteLoanCode";
            @__ctrl.UIPOPKey = "CreditCardNo";
            // Limits the card number to 16 characters as typed.
            @__ctrl.MaxLength = 16;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgErrLoanCode() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgErrLoanCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgErrLoanCode";
            @__ctrl.ImageUrl = "~/NImages/NButtons/error_16x16.png";
            @__ctrl.ToolTip = "Geçersiz kredi kart numarası.";
            // The 16x16 pixel size matches the icon file.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnVal() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnVal = @__ctrl;
            @__ctrl.ID = "hdnVal";
            // "1" until a callback finds the card number invalid.
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPlasiyer() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPlasiyer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPlasiyer";
            @__ctrl.Text = "Plasiyer Kodu";
            @__ctrl.UIPOPKey = "SalesmanCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctePlasiyer() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctePlasiyer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctePlasiyer";
            @__ctrl.UIPOPKey = "SalesmanCode";
            // This links the editor to its description control by ID string, so renaming
            // rcldPlasiyer breaks the link. Both controls sit in the same row.
            @__ctrl.DescriptionObjID = "rcldPlasiyer";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcldPlasiyer() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldPlasiyer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldPlasiyer";
            @__ctrl.UIPOPKey = "SalesmanCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbProje() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbProje = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbProje";
            @__ctrl.Text = "Proje Kodu";
            @__ctrl.UIPOPKey = "ProjectCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteProje() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteProje = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteProje";
            @__ctrl.UIPOPKey = "ProjectCode";
            // Links by ID string to rcldProje in the same row, so renaming either control breaks
            // it.
            @__ctrl.DescriptionObjID = "rcldProje";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcldProje() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldProje = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldProje";
            @__ctrl.UIPOPKey = "ProjectCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbTutar() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbTutar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbTutar";
            @__ctrl.Text = "TL Tutarı";
            @__ctrl.UIPOPKey = "Amount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneTutar() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneTutar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneTutar";
            // The amount accepts decimals.
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            @__ctrl.UIPOPKey = "Amount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbBasTar() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbBasTar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBasTar";
            @__ctrl.Text = "Başlangıç Tarihi";
            @__ctrl.UIPOPKey = "Date";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcBasTar() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcBasTar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcBasTar";
            @__ctrl.UIPOPKey = "Date";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbAcik() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbAcik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbAcik";
            @__ctrl.Text = "Açıklama";
            @__ctrl.UIPOPKey = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteAcik() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteAcik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteAcik";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbVadeSayisi() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbVadeSayisi = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbVadeSayisi";
            @__ctrl.Text = "Bölünecek Vade";
            @__ctrl.UIPOPKey = "NumOfDues";
            return @__ctrl;
        }
        
        /// <summary>
        /// Posts back on change; OnLoad attaches the handler that reports the entry to the host.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneVadeSayisi() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneVadeSayisi = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneVadeSayisi";
            // Int16 limits the number of dues to the range -32768 to 32767.
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Int16;
            @__ctrl.UIPOPKey = "NumOfDues";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the children in a cell, with a whitespace literal before the first child and after
        /// each one. For example, two children give 1 + 2 * 2 = 5 controls. With no children, the
        /// cell holds only the leading literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildCell(params System.Web.UI.Control[] @__children) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            for (int i = 0; i < @__children.Length; i++) {
                @__parser.AddParsedSubObject(@__children[i]);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// The salesman row; hidden by DoDrawDynamicControl when the salesman system is off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrchtr1() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rchtr1 = @__ctrl;
            @__ctrl.ID = "rchtr1";
            @__ctrl.UIPOPKey = "SalesmanCode";
            // Each builder runs inside Cells.Add, so label, editor and description are created in
            // cell order.
            @__ctrl.Cells.Add(this.@__BuildCell(this.@__BuildControlrclbPlasiyer()));
            @__ctrl.Cells.Add(this.@__BuildCell(this.@__BuildControlrctePlasiyer()));
            @__ctrl.Cells.Add(this.@__BuildCell(this.@__BuildControlrcldPlasiyer()));
            return @__ctrl;
        }
        
        /// <summary>
        /// The project row; hidden by DoDrawDynamicControl when projects are off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrchtr2() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rchtr2 = @__ctrl;
            @__ctrl.ID = "rchtr2";
            @__ctrl.UIPOPKey = "ProjectCode";
            @__ctrl.Cells.Add(this.@__BuildCell(this.@__BuildControlrclbProje()));
            @__ctrl.Cells.Add(this.@__BuildCell(this.@__BuildControlrcteProje()));
            @__ctrl.Cells.Add(this.@__BuildCell(this.@__BuildControlrcldProje()));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a row as literal markup around two controls. Such a row has no server-side row
        /// object, so it cannot be hidden the way rchtr1 and rchtr2 can. The editor cell spans two
        /// columns to match the three-cell rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__AddRow(System.Web.UI.IParserAccessor @__parser, System.Web.UI.Control @__label, System.Web.UI.Control @__editor) {
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td> \r\n                            "));
            @__parser.AddParsedSubObject(@__label);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td colspan=\"2\">\r\n                            "));
            @__parser.AddParsedSubObject(@__editor);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlTanzim() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlTanzim = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlTanzim";
            @__ctrl.GroupingText = "Kredi Tanzim";
            // The card row is written out by hand because its editor cell holds the editor, the
            // error icon and the hidden field together.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\">        \r\n                    <tr>\r\n                        <td style=\"width:100px;\">\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlrclbLoanCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\" colspan=\"2\">\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlrcteLoanCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlimgErrLoanCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlhdnVal());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    "));
            // The salesman and project rows are server-side rows so they can be hidden. Every
            // other row is literal markup.
            @__parser.AddParsedSubObject(this.@__BuildControlrchtr1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlrchtr2());
            // Rows render in call order: amount, start date, description, number of dues.
            this.@__AddRow(@__parser, this.@__BuildControlrclbTutar(), this.@__BuildControlrcneTutar());
            this.@__AddRow(@__parser, this.@__BuildControlrclbBasTar(), this.@__BuildControlrcdcBasTar());
            this.@__AddRow(@__parser, this.@__BuildControlrclbAcik(), this.@__BuildControlrcteAcik());
            this.@__AddRow(@__parser, this.@__BuildControlrclbVadeSayisi(), this.@__BuildControlrcneVadeSayisi());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </table>\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx @__BuildControlucCurAccInfo() {
            global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx();
            this.ucCurAccInfo = @__ctrl;
            // A user control created with new instead of LoadControl needs this call to bind it to
            // the page before use.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucCurAccInfo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlCariInfo() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlCariInfo = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCariInfo";
            @__ctrl.GroupingText = "Cari Bilgileri";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControlucCurAccInfo());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden until the customer info reports a record found (ucCurAccInfo_OnCashInfoDataChanged).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdCurAccInfo() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCurAccInfo = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "tdCurAccInfo";
            @__ctrl.VAlign = "top";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlpnlCariInfo());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loanmasterinfo_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Language bag first, then the callback helper, then the layout table. The tree keeps
            // this order.
            @__parser.AddParsedSubObject(this.@__BuildControlLangBag());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlrccbh());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\">\r\n    <tr>\r\n        <td>\r\n            <table cellpadding=\"0\" cellspacing=\"0\">\r\n                <tr>\r\n                    <td style=\"width:100px;\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlrclbCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlrcteCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        "));
            // The customer info cell precedes the credit panel cell in the same row, so it renders
            // to the left of it.
            @__parser.AddParsedSubObject(this.@__BuildControltdCurAccInfo());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <td valign=\"top\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlpnlTanzim());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base must initialise first. Only then is the control tree built.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
