namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/CurAcc.ascx, built from its markup (554_part/src/CurAcc.ascx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_receipttypecontrols_curacc_ascx : global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CurAcc {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_cash_receipttypecontrols_curacc_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/CurAcc.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildListItem(string text, string value, bool selected) {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem(text, value);
            @__ctrl.Selected = selected;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCode";
            @__ctrl.Text = "Cari Kodu";
            @__ctrl.UIPOPKey = "Code";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit __BuildControlrcteCode() {
            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            this.rcteCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCode";
            @__ctrl.UIPOPKey = "Code";
            @__ctrl.DataField = "KOD";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx __BuildControlucCurAccInfo() {
            global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx();
            this.ucCurAccInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ucCurAccInfo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCariInfo() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCariInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCariInfo";
            @__ctrl.GroupingText = "Cari Bilgileri";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                "));
            @__parser.AddParsedSubObject(this.__BuildControlucCurAccInfo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdCurAccInfo() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCurAccInfo = @__ctrl;
            @__ctrl.ID = "tdCurAccInfo";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("valign", "top");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlpnlCariInfo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.nusercontrols_nptemelset_cash_cashfxinputpanel_ascx __BuildControlfxPnl() {
            global::ASP.nusercontrols_nptemelset_cash_cashfxinputpanel_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_cash_cashfxinputpanel_ascx();
            this.fxPnl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fxPnl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control1() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("valign", "top");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlfxPnl());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrFxPnl() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trFxPnl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trFxPnl";
            @__ctrl.UIPOPKey = "ExchangeRate";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control1());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbFis() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbFis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbFis";
            @__ctrl.Text = "Fiş No";
            @__ctrl.UIPOPKey = "VoucherNo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteFis() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteFis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteFis";
            @__ctrl.UIPOPKey = "VoucherNo";
            @__ctrl.DataField = "FISNO";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbDegissin() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbDegissin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDegissin";
            @__ctrl.Text = "Değişsin";
            @__ctrl.UIPOPKey = "ConfirmUpdate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbDegissin());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrccbDegissin() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccbDegissin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbDegissin";
            @__ctrl.UIPOPKey = "ConfirmUpdate";
            @__ctrl.DataField = "YEDEK7";
            @__ctrl.Items.Add(this.__BuildListItem("Döviz Tutarı", "0", false));
            @__ctrl.Items.Add(this.__BuildListItem("Kur", "1", false));
            @__ctrl.Items.Add(this.__BuildListItem("Tutar", "2", false));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrccbDegissin());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrchtr1() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rchtr1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rchtr1";
            @__ctrl.UIPOPKey = "ConfirmUpdate";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control2());
            @__parser.AddParsedSubObject(this.__BuildControl__control3());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbDovTut() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbDovTut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDovTut";
            @__ctrl.Text = "Döv. Tut.";
            @__ctrl.UIPOPKey = "FXValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbDovTut());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneDovTut() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneDovTut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneDovTut";
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.UIPOPKey = "FXValue";
            @__ctrl.DataField = "DOVIZTUT";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrcneDovTut());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrchtr2() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rchtr2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rchtr2";
            @__ctrl.UIPOPKey = "FXValue";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control4());
            @__parser.AddParsedSubObject(this.__BuildControl__control5());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbTutar() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbTutar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbTutar";
            @__ctrl.Text = "Tutar";
            @__ctrl.UIPOPKey = "Amount";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneTutar() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneTutar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneTutar";
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.UIPOPKey = "Amount";
            @__ctrl.DataField = "TUTAR";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbMiktar() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbMiktar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbMiktar";
            @__ctrl.Text = "Miktar";
            @__ctrl.UIPOPKey = "Quantity";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbMiktar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneMiktar() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneMiktar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneMiktar";
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.UIPOPKey = "Quantity";
            @__ctrl.DataField = "MIKTAR";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrcneMiktar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrchtr3() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rchtr3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rchtr3";
            @__ctrl.UIPOPKey = "Quantity";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control6());
            @__parser.AddParsedSubObject(this.__BuildControl__control7());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlFis() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlFis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlFis";
            @__ctrl.GroupingText = "Fiş ve Tutar Bilgileri";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        <table cellpadding=\"0\" cellspacing=\"0\">\n                                            <tr>\n                                                <td style=\"width:100px;\">\n                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbFis());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                </td>\n                                                <td>\n                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteFis());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                </td>                        \n                                            </tr>    \n                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrchtr1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("                                \n                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrchtr2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                            <tr>\n                                                <td>\n                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbTutar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                </td>\n                                                <td>\n                                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrcneTutar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                                </td>                        \n                                            </tr>\n                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrchtr3());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        </table>\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbEfektifTar() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbEfektifTar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbEfektifTar";
            @__ctrl.Text = "C/H Efektif Tarihi";
            @__ctrl.UIPOPKey = "CurAccEffDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcEfektifTar() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcEfektifTar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcEfektifTar";
            @__ctrl.UIPOPKey = "CurAccEffDate";
            @__ctrl.DataField = "CURACCEFFDATE";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPlasiyer() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbPlasiyer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPlasiyer";
            @__ctrl.Text = "Plasiyer Kodu";
            @__ctrl.UIPOPKey = "SalesmanCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbPlasiyer());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctePlasiyer() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctePlasiyer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctePlasiyer";
            @__ctrl.UIPOPKey = "SalesmanCode";
            @__ctrl.DataField = "PLASIYER_KODU";
            @__ctrl.DescriptionObjID = "rcldPlasiyer";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrctePlasiyer());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldPlasiyer() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldPlasiyer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldPlasiyer";
            @__ctrl.UIPOPKey = "SalesManDescription";
            @__ctrl.DataField = "PLASIYER_ACIKLAMA";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrcldPlasiyer());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("    \n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow1() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.RCHtmlTableRow1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCHtmlTableRow1";
            @__ctrl.UIPOPKey = "SalesmanCode";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control8());
            @__parser.AddParsedSubObject(this.__BuildControl__control9());
            @__parser.AddParsedSubObject(this.__BuildControl__control10());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbProje() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbProje = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbProje";
            @__ctrl.Text = "Proje Kodu";
            @__ctrl.UIPOPKey = "ProjectCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbProje());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteProje() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteProje = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteProje";
            @__ctrl.UIPOPKey = "ProjectCode";
            @__ctrl.DataField = "PROJE_KODU";
            @__ctrl.DescriptionObjID = "rcldProje";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteProje());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldProje() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldProje = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldProje";
            @__ctrl.UIPOPKey = "ProjectDescription";
            @__ctrl.DataField = "PROJE_ACIKLAMA";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrcldProje());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow2() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.RCHtmlTableRow2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCHtmlTableRow2";
            @__ctrl.UIPOPKey = "ProjectCode";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control11());
            @__parser.AddParsedSubObject(this.__BuildControl__control12());
            @__parser.AddParsedSubObject(this.__BuildControl__control13());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbCRap() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCRap = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCRap";
            @__ctrl.Text = "C. Rap";
            @__ctrl.UIPOPKey = "CRepCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbCRap());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCRap() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCRap = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCRap";
            @__ctrl.UIPOPKey = "CRepCode";
            @__ctrl.DataField = "CREPCODE";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("colspan", "2");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteCRap());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow3() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.RCHtmlTableRow3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCHtmlTableRow3";
            @__ctrl.UIPOPKey = "CRepCode";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control14());
            @__parser.AddParsedSubObject(this.__BuildControl__control15());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbCRap2() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCRap2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCRap2";
            @__ctrl.Text = "C. Rap Kod 2";
            @__ctrl.UIPOPKey = "CRepCode2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbCRap2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCRap2() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCRap2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCRap2";
            @__ctrl.UIPOPKey = "CRepCode2";
            @__ctrl.DataField = "CREPCODE2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("colspan", "2");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteCRap2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow4() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.RCHtmlTableRow4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCHtmlTableRow4";
            @__ctrl.UIPOPKey = "CRepCode2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control16());
            @__parser.AddParsedSubObject(this.__BuildControl__control17());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlDiger() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlDiger = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlDiger";
            @__ctrl.GroupingText = "Kod ve Tarih Bilgileri";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                            <table cellpadding=\"0\" cellspacing=\"0\">\n                                <tr>        \n                                    <td style=\"width:100px;\">\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbEfektifTar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    </td>\n                                    <td colspan=\"2\">\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrcdcEfektifTar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    </td>                        \n                                </tr>         \n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlRCHtmlTableRow1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlRCHtmlTableRow2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlRCHtmlTableRow3());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlRCHtmlTableRow4());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                            </table>\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbKasaAcik() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbKasaAcik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbKasaAcik";
            @__ctrl.Text = "Kasa Açıklaması";
            @__ctrl.UIPOPKey = "Description";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteKasaAcik() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteKasaAcik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteKasaAcik";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "Description";
            @__ctrl.DataField = "ACIKLAMA";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbYevAcik() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbYevAcik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbYevAcik";
            @__ctrl.Text = "Yevmiye Açıklaması";
            @__ctrl.UIPOPKey = "IntegExplanation";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbYevAcik());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteYevAcik() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteYevAcik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteYevAcik";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "IntegExplanation";
            @__ctrl.DataField = "INTEGEXPLANATION";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteYevAcik());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow5() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.RCHtmlTableRow5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCHtmlTableRow5";
            @__ctrl.UIPOPKey = "IntegExplanation";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control18());
            @__parser.AddParsedSubObject(this.__BuildControl__control19());
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbCHAcik() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCHAcik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCHAcik";
            @__ctrl.Text = "C/H Açıklaması";
            @__ctrl.UIPOPKey = "CurAccExplanation";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteCHAcik() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCHAcik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCHAcik";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "CurAccExplanation";
            @__ctrl.DataField = "CURACCEXPLANATION";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlAciklama() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlAciklama = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlAciklama";
            @__ctrl.GroupingText = "Açıklama Bilgileri";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                            <table cellspacing=\"0\" cellpadding=\"0\">\n                                <tr>        \n                                    <td style=\"width:150px;\">\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbKasaAcik());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    </td>\n                                    <td>\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteKasaAcik());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    </td>                        \n                                </tr>    \n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlRCHtmlTableRow5());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                <tr>        \n                                    <td>\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbCHAcik());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    </td>\n                                    <td>\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteCHAcik());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    </td>                        \n                                </tr>    \n                            </table>\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_curacc_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlLangBag());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n<table cellpadding=\"0\" cellspacing=\"0\">\n    <tr>\n        <td colspan=\"2\">\n            <table cellpadding=\"0\" cellspacing=\"0\">\n                <tr>\n                    <td style=\"width:100px;\">\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrclbCode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                    <td>\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteCode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                </tr>\n            </table>\n        </td>\n    </tr>\n    <tr>\n        "));
            @__parser.AddParsedSubObject(this.__BuildControltdCurAccInfo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n        <td valign=\"top\">\n            <table cellpadding=\"0\" cellspacing=\"0\">\n                <tr>\n                    <td valign=\"top\">\n                        <table cellpadding=\"0\" cellspacing=\"0\">\n                            "));
            @__parser.AddParsedSubObject(this.__BuildControltrFxPnl());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\t\n                            <tr>\n                                <td valign=\"top\">\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlpnlFis());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                            </tr>\n                        </table>\n                    </td>\n                    <td valign=\"top\">\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlpnlDiger());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("    \n                    </td>\n                </tr>\n                <tr>\n                    <td valign=\"top\" colspan=\"2\">\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlpnlAciklama());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                </tr>\n            </table>    \n        </td>\n    </tr>\n</table>   \n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
