namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Container;
    using Dorlevel.WEB.UI.Editors;
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/ProtestedBouncedCPN.ascx (the bounced
    /// cheque / protested note form that BankBouncedCheck and SupplierProtestedPNote embed). The repo holds no markup: the
    /// tree is built from the code-behind's fields in the layout of its sibling CompanyCPPayment.ascx, each editor keyed
    /// (UIPOPKey) to its IFDOfBouncedProtestedBasePOPS entry, the dynamic ones (overhead account, noting expense account,
    /// salesman, special design) in keyed cells and rows.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_Common_ProtestedBouncedCPN {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/ProtestedBouncedCPN.ascx";
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private T @__Skin<T>(T @__ctrl, string id, string uiPOPKey) where T : Control {
            @__ctrl.TemplateControl = this;
            if (@__ctrl is WebControl)
                ((WebControl)(object)@__ctrl).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (uiPOPKey != null)
                ((global::Dorlevel.Core.UI.INECOPOPUIImplementation)(object)@__ctrl).UIPOPKey = uiPOPKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCTextEdit @__BuildTextEdit(string id, string uiPOPKey, string descriptionObjID) {
            RCTextEdit @__ctrl = this.@__Skin(new RCTextEdit(), id, uiPOPKey);
            if (descriptionObjID != null)
                @__ctrl.DescriptionObjID = descriptionObjID;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCLookUpDesc @__BuildLookUpDesc(string id) {
            RCLookUpDesc @__ctrl = this.@__Skin(new RCLookUpDesc(), id, null);
            @__ctrl.CssClass = "description";
            @__ctrl.Width = new Unit(100D, UnitType.Percentage);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCNumericEdit @__BuildNumericEdit(string id, string uiPOPKey) {
            RCNumericEdit @__ctrl = this.@__Skin(new RCNumericEdit(), id, uiPOPKey);
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            return @__ctrl;
        }
        
        /// <summary>A cell holding the given controls; a code and its description go side by side in an inner table.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static T @__FillCell<T>(T @__cell, params Control[] controls) where T : HtmlTableCell {
            @__cell.VAlign = "top";
            if (controls.Length == 2 && controls[1] is RCLookUpDesc) {
                HtmlTable inner = new HtmlTable();
                inner.CellPadding = 0;
                inner.CellSpacing = 0;
                HtmlTableRow row = new HtmlTableRow();
                HtmlTableCell codeCell = new HtmlTableCell();
                codeCell.Controls.Add(controls[0]);
                HtmlTableCell descCell = new HtmlTableCell();
                descCell.Style.Value = "padding-left: 3px; padding-right: 3px";
                descCell.Controls.Add(controls[1]);
                row.Cells.Add(codeCell);
                row.Cells.Add(descCell);
                inner.Rows.Add(row);
                @__cell.Controls.Add(inner);
            }
            else {
                foreach (Control control in controls)
                    @__cell.Controls.Add(control);
            }
            return @__cell;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCHtmlTableCell @__BuildKeyedCell(string id, string uiPOPKey, params Control[] controls) {
            RCHtmlTableCell @__cell = new RCHtmlTableCell("rcuicont:RCHtmlTableCell");
            @__cell.TemplateControl = this;
            @__cell.ID = id;
            @__cell.UIPOPKey = uiPOPKey;
            return @__FillCell(@__cell, controls);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static HtmlTableRow @__BuildRow(HtmlTableRow @__row, params HtmlTableCell[] cells) {
            foreach (HtmlTableCell cell in cells)
                @__row.Cells.Add(cell);
            return @__row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static HtmlTableRow @__BuildRow(params Control[] cellControls) {
            HtmlTableRow @__row = new HtmlTableRow();
            foreach (Control control in cellControls)
                @__row.Cells.Add(control as HtmlTableCell ?? @__FillCell(new HtmlTableCell(), control));
            return @__row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static HtmlTable @__BuildTable(HtmlTable @__table, params HtmlTableRow[] rows) {
            @__table.CellPadding = 0;
            @__table.CellSpacing = 3;
            foreach (HtmlTableRow row in rows)
                @__table.Rows.Add(row);
            return @__table;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(Control @__container) {
            IParserAccessor @__parser = ((IParserAccessor)(@__container));
            
            this.rclbCheckNo = this.@__Skin(new RCLabel(), "rclbCheckNo", "CPNo");
            this.rclbSerialCode = this.@__Skin(new RCLabel(), "rclbSerialCode", "SerialCode");
            this.rclbStatNoHeader = this.@__Skin(new RCLabel(), "rclbStatNoHeader", "StatementNo");
            this.rclbVoucherNo = this.@__Skin(new RCLabel(), "rclbVoucherNo", "VoucherNo");
            this.rclbOprDate = this.@__Skin(new RCLabel(), "rclbOprDate", "OperationDate");
            // The note number and the serial code post back at once (CPNNo_ValueChange, SerialCode_ValueChange).
            this.rcteCPNNo = this.@__BuildTextEdit("rcteCPNNo", "CPNo", null);
            this.rcteCPNNo.AutoPostBack = true;
            this.rcimgSerialCodeVal = this.@__Skin(new RCImgButton(), "rcimgSerialCodeVal", null);
            this.rcimgSerialCodeVal.Visible = false;
            this.rcimgSerialCodeVal.ButtonType = RCImgButtonType.Standart;
            this.rcteSerialCode = this.@__BuildTextEdit("rcteSerialCode", "SerialCode", "rcldSerialCode");
            this.rcteSerialCode.Width = new Unit(50D, UnitType.Pixel);
            this.rcteSerialCode.AutoPostBack = true;
            this.rcldSerialCode = this.@__BuildLookUpDesc("rcldSerialCode");
            this.rcteStatNo = this.@__BuildTextEdit("rcteStatNo", "StatementNo", null);
            this.rcteStatNo.Width = new Unit(50D, UnitType.Pixel);
            this.rcteVoucherNo = this.@__BuildTextEdit("rcteVoucherNo", "VoucherNo", null);
            this.rcdcOprDate = this.@__Skin(new RCDateChooser(), "rcdcOprDate", "OperationDate");
            HtmlTable tblHeader = @__BuildTable(new HtmlTable(),
                @__BuildRow(this.rclbCheckNo, this.rclbSerialCode, this.rclbStatNoHeader, this.rclbVoucherNo, this.rclbOprDate),
                @__BuildRow(@__FillCell(new HtmlTableCell(), this.rcteCPNNo, this.rcimgSerialCodeVal),
                    @__FillCell(new HtmlTableCell(), this.rcteSerialCode, this.rcldSerialCode), this.rcteStatNo, this.rcteVoucherNo, this.rcdcOprDate));
            
            this.rclbCreditCurrAccCode = this.@__Skin(new RCLabel(), "rclbCreditCurrAccCode", "CreditAccCode");
            this.rclbDebitCurrAccCode = this.@__Skin(new RCLabel(), "rclbDebitCurrAccCode", "DebitCurAccCode");
            this.rcteCreditCurrAccCode = this.@__BuildTextEdit("rcteCreditCurrAccCode", "CreditAccCode", "rcldCreditCurrAccCode");
            this.rcldCreditCurrAccCode = this.@__BuildLookUpDesc("rcldCreditCurrAccCode");
            this.rcteDebitCurrAccCode = this.@__BuildTextEdit("rcteDebitCurrAccCode", "DebitCurAccCode", "rcldDebitCurrAccCode");
            this.rcldDebitCurrAccCode = this.@__BuildLookUpDesc("rcldDebitCurrAccCode");
            HtmlTable tblCurrAcc = @__BuildTable(new HtmlTable(),
                @__BuildRow(this.rclbCreditCurrAccCode, this.rclbDebitCurrAccCode),
                @__BuildRow(@__FillCell(new HtmlTableCell(), this.rcteCreditCurrAccCode, this.rcldCreditCurrAccCode),
                    @__FillCell(new HtmlTableCell(), this.rcteDebitCurrAccCode, this.rcldDebitCurrAccCode)));
            
            this.rclbAmount = this.@__Skin(new RCLabel(), "rclbAmount", "Amount");
            this.rclbCheckExpenses = this.@__Skin(new RCLabel(), "rclbCheckExpenses", "CheckExpenses");
            this.rclbOverheadCost = this.@__Skin(new RCLabel(), "rclbOverheadCost", "OverheadCost");
            this.rclbOverheadAccCode = this.@__Skin(new RCLabel(), "rclbOverheadAccCode", "OverheadAccCode");
            this.tcOverAcc1 = this.@__BuildKeyedCell("tcOverAcc1", "OverheadAccCode", this.rclbOverheadAccCode);
            this.rcneAmount = this.@__BuildNumericEdit("rcneAmount", "Amount");
            this.rcneCheckExpenses = this.@__BuildNumericEdit("rcneCheckExpenses", "CheckExpenses");
            this.rcneOverheadCost = this.@__BuildNumericEdit("rcneOverheadCost", "OverheadCost");
            this.rcteOverheadAccCode = this.@__BuildTextEdit("rcteOverheadAccCode", "OverheadAccCode", "rcldOverheadAccCode");
            this.rcldOverheadAccCode = this.@__BuildLookUpDesc("rcldOverheadAccCode");
            this.tcOverAcc2 = this.@__BuildKeyedCell("tcOverAcc2", "OverheadAccCode", this.rcteOverheadAccCode, this.rcldOverheadAccCode);
            HtmlTable tblAmounts = @__BuildTable(new HtmlTable(),
                @__BuildRow(this.rclbAmount, this.rclbCheckExpenses, this.rclbOverheadCost, this.tcOverAcc1),
                @__BuildRow(this.rcneAmount, this.rcneCheckExpenses, this.rcneOverheadCost, this.tcOverAcc2));
            
            this.jk = new HtmlTable();
            this.jk.ID = "jk";
            this.rclbNotingExBC = this.@__Skin(new RCLabel(), "rclbNotingExBC", "NotingExpenseBankCode");
            this.RCHtmlTableCell2 = this.@__BuildKeyedCell("RCHtmlTableCell2", "NotingExpenseBankCode", this.rclbNotingExBC);
            this.rclbCurrAccReportCode = this.@__Skin(new RCLabel(), "rclbCurrAccReportCode", "CurrAccReportCode");
            this.rclbSalesManCode = this.@__Skin(new RCLabel(), "rclbSalesManCode", "SalesManCode");
            this.RCHtmlTableCell1 = this.@__BuildKeyedCell("RCHtmlTableCell1", "SalesManCode", this.rclbSalesManCode);
            this.rcteNotingExBC = this.@__BuildTextEdit("rcteNotingExBC", "NotingExpenseBankCode", "rcldNotingExBC");
            this.rcldNotingExBC = this.@__BuildLookUpDesc("rcldNotingExBC");
            this.RCHtmlTableCell3 = this.@__BuildKeyedCell("RCHtmlTableCell3", "NotingExpenseBankCode", this.rcteNotingExBC, this.rcldNotingExBC);
            this.rcteCurrAccReportCode = this.@__BuildTextEdit("rcteCurrAccReportCode", "CurrAccReportCode", null);
            this.rcteSalesManCode = this.@__BuildTextEdit("rcteSalesManCode", "SalesManCode", "rcldSalesManCode");
            this.rcldSalesManCode = this.@__BuildLookUpDesc("rcldSalesManCode");
            this.sc = this.@__BuildKeyedCell("sc", "SalesManCode", this.rcteSalesManCode, this.rcldSalesManCode);
            @__BuildTable(this.jk,
                @__BuildRow(this.RCHtmlTableCell2, this.rclbCurrAccReportCode, this.RCHtmlTableCell1),
                @__BuildRow(this.RCHtmlTableCell3, this.rcteCurrAccReportCode, this.sc));
            
            this.rclbCurrAccExpl = this.@__Skin(new RCLabel(), "rclbCurrAccExpl", "CurrAccExpl");
            this.rclbJournalExpl = this.@__Skin(new RCLabel(), "rclbJournalExpl", "JournalExpl");
            this.rcteCurrAccExpl = this.@__Skin(new RCMultiLineEdit(), "rcteCurrAccExpl", "CurrAccExpl");
            this.rcteCurrAccExpl.Width = new Unit(300D, UnitType.Pixel);
            this.rcteJournalExpl = this.@__Skin(new RCMultiLineEdit(), "rcteJournalExpl", "JournalExpl");
            this.rcteJournalExpl.Width = new Unit(300D, UnitType.Pixel);
            HtmlTable tblExpl = @__BuildTable(new HtmlTable(),
                @__BuildRow(this.rclbCurrAccExpl, this.rclbJournalExpl),
                @__BuildRow(this.rcteCurrAccExpl, this.rcteJournalExpl));
            
            this.rclbSpecialDesign = this.@__Skin(new RCLabel(), "rclbSpecialDesign", "SpecialDesign");
            this.rcchkSpecialDesign = this.@__Skin(new RCCheckBox(), "rcchkSpecialDesign", "SpecialDesign");
            this.trsd = new RCHtmlTableRow();
            this.trsd.TemplateControl = this;
            this.trsd.ID = "trsd";
            this.trsd.UIPOPKey = "SpecialDesign";
            @__BuildRow(this.trsd, @__FillCell(new HtmlTableCell(), this.rclbSpecialDesign), @__FillCell(new HtmlTableCell(), this.rcchkSpecialDesign));
            this.rclbPrint = this.@__Skin(new RCLabel(), "rclbPrint", "Print");
            // GetInputData reads the first item as "print"; "no print" is the default.
            this.rcrblPrint = this.@__Skin(new RCRadioButtonList(), "rcrblPrint", "Print");
            this.rcrblPrint.Items.Add(new ListItem("Evet", "E"));
            ListItem itemNoPrint = new ListItem("Hayır", "H");
            itemNoPrint.Selected = true;
            this.rcrblPrint.Items.Add(itemNoPrint);
            this.rclbExpenseSeparate = this.@__Skin(new RCLabel(), "rclbExpenseSeparate", "ExpenseSeparate");
            this.rcchkExpenseSeparate = this.@__Skin(new RCCheckBox(), "rcchkExpenseSeparate", "ExpenseSeparate");
            HtmlTable tblOptions = @__BuildTable(new HtmlTable(), this.trsd,
                @__BuildRow(this.rclbPrint, this.rcrblPrint),
                @__BuildRow(this.rclbExpenseSeparate, this.rcchkExpenseSeparate));
            
            // Shown by SetFieldsData only when the loaded note is already protested.
            this.rclbReverseOp = this.@__Skin(new RCLabel(), "rclbReverseOp", null);
            this.rcchbReverseOp = this.@__Skin(new RCCheckBox(), "rcchbReverseOp", null);
            this.trReverseOp = new HtmlTableRow();
            this.trReverseOp.TemplateControl = this;
            this.trReverseOp.ID = "trReverseOp";
            this.trReverseOp.Visible = false;
            this.trReverseOp.Cells.Add(@__FillCell(new HtmlTableCell(), @__BuildTable(new HtmlTable(), @__BuildRow(this.rclbReverseOp, this.rcchbReverseOp))));
            
            this.rcimgOK = this.@__Skin(new RCImgButton(), "rcimgOK", null);
            this.rcimgOK.CausesValidation = false;
            this.rcimgOK.ButtonType = RCImgButtonType.Standart;
            this.rcimgOK.Text = "[Tamam]";
            this.rcimgCancel = this.@__Skin(new RCImgButton(), "rcimgCancel", null);
            this.rcimgCancel.CausesValidation = false;
            this.rcimgCancel.ButtonType = RCImgButtonType.Cancel;
            this.rcimgCancel.Text = "[İptal]";
            HtmlTableCell buttonCell = @__FillCell(new HtmlTableCell(), this.rcimgOK, this.rcimgCancel);
            buttonCell.Align = "right";
            
            HtmlTable tblMain = new HtmlTable();
            tblMain.CellPadding = 0;
            tblMain.CellSpacing = 0;
            foreach (Control part in new Control[] { tblHeader, tblCurrAcc, tblAmounts, this.jk, tblExpl, tblOptions })
                tblMain.Rows.Add(@__BuildRow(part));
            tblMain.Rows.Add(this.trReverseOp);
            tblMain.Rows.Add(@__BuildRow(buttonCell));
            @__parser.AddParsedSubObject(tblMain);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_protestedbouncedcpn_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.LangBag = new LanguageBagExtender();
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<style type=\"text/css\">\r\n    .description\r\n    {\r\n        border: 1px solid black;\r\n        background-color: #ededed;\r\n    }\r\n</style>\r\n"));
            this.up = new UpdatePanel();
            this.up.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent));
            this.up.ID = "up";
            @__parser.AddParsedSubObject(this.up);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
