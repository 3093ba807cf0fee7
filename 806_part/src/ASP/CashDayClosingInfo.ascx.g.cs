namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/Cash/CashDayClosingInfo.ascx (no markup in the repo): one pending
    /// day of a register in the day closing list, laid out as its sibling CashInfo.ascx. The editors are bound to the
    /// columns of the pending list (KASADM GetCashDailyClosingPendingList); the labels of the register fields carry the
    /// KasaMas POP keys the code-behind's ApplyPOPs reads.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_cashdayclosinginfo_ascx : global::NUserControls_NPTemelSet_Cash_CashDayClosingInfo {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_cashdayclosinginfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/CashDayClosingInfo.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCLabel @__BuildLabel(string id, string uiPOPKey) {
            RCLabel @__ctrl = new RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (uiPOPKey != null)
                @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private T @__BuildEditor<T>(T @__ctrl, string id, string uiPOPKey, string dataField) where T : WebControl, Dorlevel.Core.UI.IDataAware, Dorlevel.Core.UI.INECOPOPUIImplementation {
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (uiPOPKey != null)
                @__ctrl.UIPOPKey = uiPOPKey;
            @__ctrl.DataField = dataField;
            return @__ctrl;
        }
        
        /// <summary>An amount editor: double mode, with the decimals of the cash amounts (NDSDecimal) set when it binds.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCNumericEdit @__BuildAmount(string id, string uiPOPKey, string dataField) {
            RCNumericEdit @__ctrl = this.@__BuildEditor(new RCNumericEdit(), id, uiPOPKey, dataField);
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.DataBinding += delegate(object sender, System.EventArgs e) { ((RCNumericEdit)sender).Decimal = this.NDSDecimal; };
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_cash_cashdayclosinginfo_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.rclbCashCode = this.@__BuildLabel("rclbCashCode", "CashMasterCode");
            this.rcdbceCashCode = this.@__BuildEditor(new RCDBCodeEdit(), "rcdbceCashCode", "CashMasterCode", "KSMAS_KOD");
            this.rcdbceCashCode.CodeType = CodeTypes.User;
            this.rclbCashName = this.@__BuildLabel("rclbCashName", "CashMasterName");
            this.rcteCashName = this.@__BuildEditor(new RCTextEdit(), "rcteCashName", "CashMasterName", "KSMAS_NAME");
            this.imgCash = new Image();
            this.imgCash.ApplyStyleSheetSkin(this.Page);
            this.imgCash.ID = "imgCash";
            this.imgCash.ImageUrl = "~/NImages/Cash/kasa.png";
            this.imgCash.Width = new Unit(80D, UnitType.Pixel);
            this.imgCash.Height = new Unit(80D, UnitType.Pixel);
            this.rclbYeniGunTar = this.@__BuildLabel("rclbYeniGunTar", null);
            this.rcdcYeniGunTar = this.@__BuildEditor(new RCDateChooser(), "rcdcYeniGunTar", null, "TARIH");
            this.rclbLastClDt = this.@__BuildLabel("rclbLastClDt", "CashLastClosedDate");
            this.rcdcLastClDt = this.@__BuildEditor(new RCDateChooser(), "rcdcLastClDt", "CashLastClosedDate", "KSSONDEV_D");
            this.rclbLastClAmnt = this.@__BuildLabel("rclbLastClAmnt", "CashLastClosedAmount");
            this.rcneLastClAmnt = this.@__BuildAmount("rcneLastClAmnt", "CashLastClosedAmount", "KSSONDEV_T");
            this.rclbGelir = this.@__BuildLabel("rclbGelir", null);
            this.rcneGelir = this.@__BuildAmount("rcneGelir", null, "TOPLAMGELIR");
            this.rclbGider = this.@__BuildLabel("rclbGider", null);
            this.rcneGider = this.@__BuildAmount("rcneGider", null, "TOPLAMGIDER");
            this.rclbDevirTut = this.@__BuildLabel("rclbDevirTut", null);
            this.rcneDevirTut = this.@__BuildAmount("rcneDevirTut", null, "YENIGUNTOPLAMTUTAR");
            this.rclbKayitSayisi = this.@__BuildLabel("rclbKayitSayisi", null);
            this.rcneKayitSayisi = this.@__BuildEditor(new RCInt32NumericEdit(), "rcneKayitSayisi", null, "TOPLAMKAYIT");
            this.ibDevir = new ImageButton();
            this.ibDevir.ApplyStyleSheetSkin(this.Page);
            this.ibDevir.ID = "ibDevir";
            this.ibDevir.ImageUrl = "~/NImages/Cash/devir_bilgileri.png";
            this.ibDevir.Click += this.ibDevir_Click;
            
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<div class=\"cytara\">\r\n    <table>\r\n        <tr>\r\n            <td valign=\"top\">\r\n                <table>\r\n"));
            Control[][] rows = new Control[][] {
                new Control[] { this.rclbCashCode, this.rcdbceCashCode },
                new Control[] { this.rclbCashName, this.rcteCashName },
                new Control[] { this.imgCash },
                new Control[] { this.rclbYeniGunTar, this.rcdcYeniGunTar },
                new Control[] { this.rclbLastClDt, this.rcdcLastClDt },
                new Control[] { this.rclbLastClAmnt, this.rcneLastClAmnt },
                new Control[] { this.rclbGelir, this.rcneGelir },
                new Control[] { this.rclbGider, this.rcneGider },
                new Control[] { this.rclbDevirTut, this.rcneDevirTut },
                new Control[] { this.rclbKayitSayisi, this.rcneKayitSayisi },
                new Control[] { this.ibDevir } };
            foreach (Control[] row in rows) {
                // A single control spans both columns; an amount stands right-aligned beside its caption.
                if (row.Length == 1) {
                    @__parser.AddParsedSubObject(new LiteralControl("                    <tr>\r\n                        <td colspan=\"2\" align=\"center\">"));
                    @__parser.AddParsedSubObject(row[0]);
                }
                else {
                    @__parser.AddParsedSubObject(new LiteralControl("                    <tr>\r\n                        <td>"));
                    @__parser.AddParsedSubObject(row[0]);
                    @__parser.AddParsedSubObject(new LiteralControl(row[1] is RCNumericEdit ? "</td>\r\n                        <td align=\"right\">" : "</td>\r\n                        <td>"));
                    @__parser.AddParsedSubObject(row[1]);
                }
                @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n                    </tr>\r\n"));
            }
            @__parser.AddParsedSubObject(new LiteralControl("                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n</div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
