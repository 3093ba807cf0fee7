namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Invoice/Enterprise/InvoiceTotal.ascx (invoicetotal.ascx, beside
    /// the other Enterprise invoice controls): the language bag, the document and customer hidden fields and the
    /// totals group whose table holds gross total, gross total with VAT, free gift discount, line discount, general
    /// discounts 1-3 with their rates, sub invoice costs 1-2, sub total, VAT, final total, payment day and date.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_enterprise_invoicetotal_ascx : global::InvoiceTotal {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_enterprise_invoicetotal_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/Enterprise/InvoiceTotal.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildLabel(string id, string text, string popKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            if (popKey != null)
                @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        /// <summary>A read-only total box bound to its header column.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildTotalEdit(string id, string dataField, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ReadOnly = true;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.DataField = dataField;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildNumericEdit(string id, string dataField, string popKey, int width) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(width);
            @__ctrl.DataField = dataField;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__Cell(string id, global::System.Web.UI.Control content) {
            global::System.Web.UI.WebControls.TableCell @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ID = id;
            @__ctrl.Controls.Add(content);
            return @__ctrl;
        }
        
        /// <summary>A discount amount box, "%" and its rate box in the markup's inner table.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__AmountAndRateCell(string id, global::System.Web.UI.Control amount, global::System.Web.UI.Control rate) {
            global::System.Web.UI.HtmlControls.HtmlTable @__inner = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__inner.CellPadding = 0;
            @__inner.CellSpacing = 0;
            @__inner.Border = 0;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__inner.Rows.Add(@__row);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__c1 = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__c1.Controls.Add(amount);
            @__row.Cells.Add(@__c1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__c2 = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__c2.Controls.Add(new global::System.Web.UI.LiteralControl("&nbsp;%"));
            @__row.Cells.Add(@__c2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__c3 = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__c3.Controls.Add(rate);
            @__row.Cells.Add(@__c3);
            return this.@__Cell(id, @__inner);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private T @__Row<T>(T @__ctrl, string id, global::System.Web.UI.WebControls.TableCell caption, global::System.Web.UI.WebControls.TableCell value)
            where T : global::System.Web.UI.WebControls.TableRow {
            @__ctrl.ID = id;
            @__ctrl.Cells.Add(caption);
            @__ctrl.Cells.Add(value);
            this.t.Rows.Add(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCAspTableRow @__PopRow(string popKey) {
            global::Dorlevel.WEB.UI.Container.RCAspTableRow @__ctrl = new global::Dorlevel.WEB.UI.Container.RCAspTableRow();
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInner(global::System.Web.UI.Control @__container) {
            this.t = new global::System.Web.UI.WebControls.Table();
            this.t.ApplyStyleSheetSkin(this.Page);
            this.t.ID = "t";
            this.t.Style["text-align"] = "left";
            
            this.rclblGrossTotal = this.@__BuildLabel("rclblGrossTotal", "Brüt Toplam", "Total");
            this.tdGrossTotallbl = this.@__Cell("tdGrossTotallbl", this.rclblGrossTotal);
            this.tdGrossTotallbl.Width = global::System.Web.UI.WebControls.Unit.Pixel(120);
            this.dblblGrossTotal = this.@__BuildTotalEdit("dblblGrossTotal", "BRUTTUTAR", "Total");
            this.tdGrossTotaltxt = this.@__Cell("tdGrossTotaltxt", this.dblblGrossTotal);
            this.trGrossTotal = this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trGrossTotal", this.tdGrossTotallbl, this.tdGrossTotaltxt);
            
            this.lblGrossTotalVat = this.@__BuildLabel("lblGrossTotalVat", "Brüt Toplam(KDV Dahil)", "VATIncludedGrossTotal");
            this.tdGrossTotalVat = this.@__Cell("tdGrossTotalVat", this.lblGrossTotalVat);
            this.dblblGrossTotalVat = this.@__BuildTotalEdit("dblblGrossTotalVat", "KDV_DAHIL_BRUT_TOP", "VATIncludedGrossTotal");
            this.TableCell2 = this.@__Cell("TableCell2", this.dblblGrossTotalVat);
            this.trGrossTotalVat = this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trGrossTotalVat", this.tdGrossTotalVat, this.TableCell2);
            
            this.rclblGiftDisc = this.@__BuildLabel("rclblGiftDisc", "Mal Fazlası", "FreeGiftDiscount");
            this.tdGiftDisclbl = this.@__Cell("tdGiftDisclbl", this.rclblGiftDisc);
            this.dblblGiftDisc = this.@__BuildTotalEdit("dblblGiftDisc", "MFAZ_ISKT", "FreeGiftDiscount");
            this.tdGiftDisctxt = this.@__Cell("tdGiftDisctxt", this.dblblGiftDisc);
            this.trGiftDisc = this.@__Row(this.@__PopRow("FreeGiftDiscount"), "trGiftDisc", this.tdGiftDisclbl, this.tdGiftDisctxt);
            
            this.rclblLineDisc = this.@__BuildLabel("rclblLineDisc", "Satır İskontosu", "LineDiscountTotal");
            this.tdLineDisclbl = this.@__Cell("tdLineDisclbl", this.rclblLineDisc);
            this.dblblLineDisc = this.@__BuildTotalEdit("dblblLineDisc", "SAT_ISKT", "LineDiscountTotal");
            this.tdLineDisctxt = this.@__Cell("tdLineDisctxt", this.dblblLineDisc);
            this.trLineDisc = this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trLineDisc", this.tdLineDisclbl, this.tdLineDisctxt);
            
            this.rclblGenInvDisc1 = this.@__BuildLabel("rclblGenInvDisc1", "Genel İskonto 1", null);
            this.tdGenInvDisc1lbl = this.@__Cell("tdGenInvDisc1lbl", this.rclblGenInvDisc1);
            this.rctxtGenInvDisc1 = this.@__BuildNumericEdit("rctxtGenInvDisc1", "GEN_ISK1T", "GeneralDiscount1", 70);
            this.rctxtGenInvDisc1Rate = this.@__BuildNumericEdit("rctxtGenInvDisc1Rate", "GEN_ISK1O", "GenDisc1Ratio", 30);
            this.tdGenInvDisc1txt = this.@__AmountAndRateCell("tdGenInvDisc1txt", this.rctxtGenInvDisc1, this.rctxtGenInvDisc1Rate);
            this.trGenInvDisc1 = this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trGenInvDisc1", this.tdGenInvDisc1lbl, this.tdGenInvDisc1txt);
            
            this.rclblGenInvDisc2 = this.@__BuildLabel("rclblGenInvDisc2", "Genel İskonto 2", null);
            this.tdGenInvDisc2lbl = this.@__Cell("tdGenInvDisc2lbl", this.rclblGenInvDisc2);
            this.rctxtGenInvDisc2 = this.@__BuildNumericEdit("rctxtGenInvDisc2", "GEN_ISK2T", "GeneralDiscount2", 70);
            this.rctxtGenInvDisc2Rate = this.@__BuildNumericEdit("rctxtGenInvDisc2Rate", "GEN_ISK2O", "GenDisc2Ratio", 30);
            this.tdGenInvDisc2txt = this.@__AmountAndRateCell("tdGenInvDisc2txt", this.rctxtGenInvDisc2, this.rctxtGenInvDisc2Rate);
            this.trGenInvDisc2 = this.@__Row(this.@__PopRow("GeneralDiscount2"), "trGenInvDisc2", this.tdGenInvDisc2lbl, this.tdGenInvDisc2txt);
            
            this.rclblGenInvDisc3 = this.@__BuildLabel("rclblGenInvDisc3", "Genel İskonto 3", null);
            this.tdGenInvDisc3lbl = this.@__Cell("tdGenInvDisc3lbl", this.rclblGenInvDisc3);
            this.rctxtGenInvDisc3 = this.@__BuildNumericEdit("rctxtGenInvDisc3", "GEN_ISK3T", "GeneralDiscount3", 70);
            this.rctxtGenInvDisc3Rate = this.@__BuildNumericEdit("rctxtGenInvDisc3Rate", "GEN_ISK3O", "GenDisc3Ratio", 30);
            this.tdGenInvDisc3txt = this.@__AmountAndRateCell("tdGenInvDisc3txt", this.rctxtGenInvDisc3, this.rctxtGenInvDisc3Rate);
            this.trGenInvDisc3 = this.@__Row(this.@__PopRow("GeneralDiscount3"), "trGenInvDisc3", this.tdGenInvDisc3lbl, this.tdGenInvDisc3txt);
            
            this.rclblSubInvCost1 = this.@__BuildLabel("rclblSubInvCost1", "Fatura Altı Maliyet 1", null);
            this.TableCell1 = this.@__Cell("TableCell1", this.rclblSubInvCost1);
            this.rctxtSubInvCost1 = this.@__BuildNumericEdit("rctxtSubInvCost1", "FAT_ALTM1", "Cost1", 70);
            this.TableCell3 = this.@__Cell("TableCell3", this.rctxtSubInvCost1);
            this.trSubInvCost1 = this.@__Row(this.@__PopRow("Cost1"), "trSubInvCost1", this.TableCell1, this.TableCell3);
            
            this.rclblSubInvCost2 = this.@__BuildLabel("rclblSubInvCost2", "Fatura Altı Maliyet 2", null);
            this.TableCell4 = this.@__Cell("TableCell4", this.rclblSubInvCost2);
            this.rctxtSubInvCost2 = this.@__BuildNumericEdit("rctxtSubInvCost2", "FAT_ALTM2", "Cost2", 70);
            this.TableCell5 = this.@__Cell("TableCell5", this.rctxtSubInvCost2);
            this.trSubInvCost2 = this.@__Row(this.@__PopRow("Cost2"), "trSubInvCost2", this.TableCell4, this.TableCell5);
            
            this.rclblSubTotal = this.@__BuildLabel("rclblSubTotal", "Ara Toplam", null);
            this.tdSubTotallbl = this.@__Cell("tdSubTotallbl", this.rclblSubTotal);
            this.dblblSubTotal = this.@__BuildTotalEdit("dblblSubTotal", "SUBTOTAL", "SubTotal");
            this.tdSubTotaltxt = this.@__Cell("tdSubTotaltxt", this.dblblSubTotal);
            this.trSubTotal = this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trSubTotal", this.tdSubTotallbl, this.tdSubTotaltxt);
            
            this.rclblVATTotal = this.@__BuildLabel("rclblVATTotal", "Toplam KDV", "VAT");
            this.tdVATTotallbl = this.@__Cell("tdVATTotallbl", this.rclblVATTotal);
            this.dblblVATTotal = this.@__BuildTotalEdit("dblblVATTotal", "KDV", "VAT");
            this.tdVATTotaltxt = this.@__Cell("tdVATTotaltxt", this.dblblVATTotal);
            this.trVATTotal = this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trVATTotal", this.tdVATTotallbl, this.tdVATTotaltxt);
            
            this.rclblFinalTotal = this.@__BuildLabel("rclblFinalTotal", " Genel Toplam", "FinalTotal");
            this.tdFinalTotallbl = this.@__Cell("tdFinalTotallbl", this.rclblFinalTotal);
            this.dblblFinalTotal = this.@__BuildTotalEdit("dblblFinalTotal", "GENELTOPLAM", "FinalTotal");
            this.tdFinalTotaltxt = this.@__Cell("tdFinalTotaltxt", this.dblblFinalTotal);
            this.trFinalTotal = this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trFinalTotal", this.tdFinalTotallbl, this.tdFinalTotaltxt);
            
            this.rclblTerm = this.@__BuildLabel("rclblTerm", "Vade Günü", "PaymentDay");
            this.tdTermlbl = this.@__Cell("tdTermlbl", this.rclblTerm);
            this.rctxtTerm = this.@__BuildNumericEdit("rctxtTerm", "ODEMEGUNU", "PaymentDay", 30);
            this.tdTermtxt = this.@__Cell("tdTermtxt", this.rctxtTerm);
            this.trTerm = this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trTerm", this.tdTermlbl, this.tdTermtxt);
            
            this.rclblDueDate = this.@__BuildLabel("rclblDueDate", "Vade Tarihi", "PaymentDate");
            this.tdDueDatelbl = this.@__Cell("tdDueDatelbl", this.rclblDueDate);
            this.rctxtDueDate = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rctxtDueDate.ApplyStyleSheetSkin(this.Page);
            this.rctxtDueDate.ID = "rctxtDueDate";
            this.rctxtDueDate.UIPOPKey = "PaymentDate";
            this.rctxtDueDate.DataField = "ODEMETARIHI";
            this.tdDueDatetxt = this.@__Cell("tdDueDatetxt", this.rctxtDueDate);
            this.trDueDate = this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trDueDate", this.tdDueDatelbl, this.tdDueDatetxt);
            
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.t);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildHidden(string id) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_invoice_enterprise_invoicetotal_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBagExt.TemplateControl = this;
            this.LangBagExt.ID = "LangBagExt";
            @__parser.AddParsedSubObject(this.LangBagExt);
            this.hdnDocNo = this.@__BuildHidden("hdnDocNo");
            @__parser.AddParsedSubObject(this.hdnDocNo);
            this.hdnCustCode = this.@__BuildHidden("hdnCustCode");
            @__parser.AddParsedSubObject(this.hdnCustCode);
            this.DGSP = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGSP.TemplateControl = this;
            this.DGSP.ApplyStyleSheetSkin(this.Page);
            this.DGSP.ID = "DGSP";
            this.DGSP.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.DGSP.Description = "";
            this.DGSP.GroupCaption = "Toplam Bilgileri";
            this.DGSP.ImageURL = "~/NImages/NButtons/table_row_16x16.png";
            // The markup's ImagePosition="Right" is no member of DGroupImagePosition (Left, Top): the default stands.
            this.DGSP.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlInner));
            @__parser.AddParsedSubObject(this.DGSP);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
