namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/RQ/RQTotalsInfo.ascx: the totals table of a quotation (gross
    /// total, gross total with VAT, free gift discount, line discount, general discounts 1-3 with their rates, sub
    /// invoice costs 1-2, sub total, VAT, final total, payment day and date), laid out as the invoice totals control
    /// (InvoiceTotal, invoicetotal.ascx) lays out the same columns of the shared invoice/quotation header.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_rq_rqtotalsinfo_ascx : global::Dorlevel.WEB.WebForms.Core.RQ.Modules.RQ.Ctrls.RQTotalsInfo {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_rq_rqtotalsinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/RQ/RQTotalsInfo.ascx";
        }
        
        /// <summary>
        /// A null popKey leaves UIPOPKey unset. The discount and cost captions pass null, so their
        /// key sits on the row or on the editors instead.
        /// </summary>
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
        
        /// <summary>
        /// Read-only amount bound to DataField. Unlike the other builders, this one always sets
        /// UIPOPKey and sets TemplateControl to this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildNumberLabel(string id, string dataField, string popKey) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        /// <summary>
        /// Width is in pixels: 70 for amount boxes, 30 for rate boxes and the payment day.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildNumericEdit(string id, string dataField, string popKey, int width) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(width);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell and row ids share this control's naming scope. A repeated id makes ASP.NET throw
        /// when it registers the controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__Cell(string id, global::System.Web.UI.Control content) {
            global::System.Web.UI.WebControls.TableCell @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ID = id;
            @__ctrl.Controls.Add(content);
            return @__ctrl;
        }
        
        /// <summary>
        /// A discount amount box, "%" and its rate box, in the inner table the invoice totals control uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__AmountAndRateCell(string id, global::System.Web.UI.Control amount, global::System.Web.UI.Control rate) {
            // Zero padding, spacing and border, so the nested table adds no space of its own
            // inside the outer cell.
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
        
        /// <summary>
        /// Generic so callers keep the concrete row type, such as RCAspTableRow, for their field.
        /// Rows go into t in call order, so the order of calls in __BuildControlt is the order on
        /// screen. t must already exist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private T @__Row<T>(T @__ctrl, string id, global::System.Web.UI.WebControls.TableCell caption, global::System.Web.UI.WebControls.TableCell value)
            where T : global::System.Web.UI.WebControls.TableRow {
            @__ctrl.ID = id;
            @__ctrl.Cells.Add(caption);
            @__ctrl.Cells.Add(value);
            this.t.Rows.Add(@__ctrl);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain row with a UIPOPKey on the row itself. The rows for free gift discount, general
        /// discounts 2 and 3 and costs 1 and 2 are built this way. General discount 1 uses a plain
        /// TableRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCAspTableRow @__PopRow(string popKey) {
            global::Dorlevel.WEB.UI.Container.RCAspTableRow @__ctrl = new global::Dorlevel.WEB.UI.Container.RCAspTableRow();
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlt() {
            // Must be set before the first __Row call, which appends to t.
            this.t = new global::System.Web.UI.WebControls.Table();
            this.t.ID = "t";
            this.t.Style["text-align"] = "left";
            
            this.tdGrossTotallbl = this.@__Cell("tdGrossTotallbl", this.@__BuildLabel("rclblGrossTotal", "Brüt Toplam", "Total"));
            // Only the first caption cell gets a width. A table column takes this width, so the
            // caption column is 120px in every row.
            this.tdGrossTotallbl.Width = global::System.Web.UI.WebControls.Unit.Pixel(120);
            this.dblblGrossTotal = this.@__BuildNumberLabel("dblblGrossTotal", "BRUTTUTAR", "Total");
            // The returned row is dropped because this row has no field, so code-behind reaches it
            // only by its id.
            this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trGrossTotal", this.tdGrossTotallbl,
                this.@__Cell("tdGrossTotaltxt", this.dblblGrossTotal));
            
            this.dblblGrossTotalVat = this.@__BuildNumberLabel("dblblGrossTotalVat", "KDV_DAHIL_BRUT_TOP", "VATIncludedGrossTotal");
            this.trGrossTotalVat = this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trGrossTotalVat",
                this.@__Cell("tdGrossTotalVat", this.@__BuildLabel("lblGrossTotalVat", "Brüt Toplam(KDV Dahil)", "VATIncludedGrossTotal")),
                this.@__Cell("tdGrossTotalVattxt", this.dblblGrossTotalVat));
            
            // The row is kept in a field, so code-behind can reach the whole free gift discount
            // line through it.
            this.trGiftDisc = this.@__Row(this.@__PopRow("FreeGiftDiscount"), "trGiftDisc",
                this.@__Cell("tdGiftDisclbl", this.@__BuildLabel("rclblGiftDisc", "Mal Fazlası", "FreeGiftDiscount")),
                this.@__Cell("tdGiftDisctxt", this.@__BuildNumberLabel("dblblGiftDisc", "MFAZ_ISKT", "FreeGiftDiscount")));
            
            this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trLineDisc",
                this.@__Cell("tdLineDisclbl", this.@__BuildLabel("rclblLineDisc", "Satır İskontosu", "LineDiscountTotal")),
                this.@__Cell("tdLineDisctxt", this.@__BuildNumberLabel("dblblLineDisc", "SAT_ISKT", "LineDiscountTotal")));
            
            this.rclblGenInvDisc1 = this.@__BuildLabel("rclblGenInvDisc1", "Genel İskonto 1", null);
            this.rctxtGenInvDisc1 = this.@__BuildNumericEdit("rctxtGenInvDisc1", "GEN_ISK1T", "GeneralDiscount1", 70);
            this.rctxtGenInvDisc1Rate = this.@__BuildNumericEdit("rctxtGenInvDisc1Rate", "GEN_ISK1O", "GenDisc1Ratio", 30);
            // Amount (width 70) and rate (width 30) go in one value cell through the inner table.
            this.trGenInvDisc1 = this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trGenInvDisc1",
                this.@__Cell("tdGenInvDisc1lbl", this.rclblGenInvDisc1),
                this.@__AmountAndRateCell("tdGenInvDisc1txt", this.rctxtGenInvDisc1, this.rctxtGenInvDisc1Rate));
            
            this.rclblGenInvDisc2 = this.@__BuildLabel("rclblGenInvDisc2", "Genel İskonto 2", null);
            this.rctxtGenInvDisc2 = this.@__BuildNumericEdit("rctxtGenInvDisc2", "GEN_ISK2T", "GeneralDiscount2", 70);
            this.rctxtGenInvDisc2Rate = this.@__BuildNumericEdit("rctxtGenInvDisc2Rate", "GEN_ISK2O", "GenDisc2Ratio", 30);
            this.trGenInvDisc2 = this.@__Row(this.@__PopRow("GeneralDiscount2"), "trGenInvDisc2",
                this.@__Cell("tdGenInvDisc2lbl", this.rclblGenInvDisc2),
                this.@__AmountAndRateCell("tdGenInvDisc2txt", this.rctxtGenInvDisc2, this.rctxtGenInvDisc2Rate));
            
            this.rclblGenInvDisc3 = this.@__BuildLabel("rclblGenInvDisc3", "Genel İskonto 3", null);
            this.rctxtGenInvDisc3 = this.@__BuildNumericEdit("rctxtGenInvDisc3", "GEN_ISK3T", "GeneralDiscount3", 70);
            this.rctxtGenInvDisc3Rate = this.@__BuildNumericEdit("rctxtGenInvDisc3Rate", "GEN_ISK3O", "GenDisc3Ratio", 30);
            this.trGenInvDisc3 = this.@__Row(this.@__PopRow("GeneralDiscount3"), "trGenInvDisc3",
                this.@__Cell("tdGenInvDisc3lbl", this.rclblGenInvDisc3),
                this.@__AmountAndRateCell("tdGenInvDisc3txt", this.rctxtGenInvDisc3, this.rctxtGenInvDisc3Rate));
            
            this.rclblSubInvCost1 = this.@__BuildLabel("rclblSubInvCost1", "Fatura Altı Maliyet 1", null);
            this.rctxtSubInvCost1 = this.@__BuildNumericEdit("rctxtSubInvCost1", "FAT_ALTM1", "Cost1", 70);
            this.trSubInvCost1 = this.@__Row(this.@__PopRow("Cost1"), "trSubInvCost1",
                this.@__Cell("tdSubInvCost1lbl", this.rclblSubInvCost1), this.@__Cell("tdSubInvCost1txt", this.rctxtSubInvCost1));
            
            this.rclblSubInvCost2 = this.@__BuildLabel("rclblSubInvCost2", "Fatura Altı Maliyet 2", null);
            this.rctxtSubInvCost2 = this.@__BuildNumericEdit("rctxtSubInvCost2", "FAT_ALTM2", "Cost2", 70);
            this.trSubInvCost2 = this.@__Row(this.@__PopRow("Cost2"), "trSubInvCost2",
                this.@__Cell("tdSubInvCost2lbl", this.rclblSubInvCost2), this.@__Cell("tdSubInvCost2txt", this.rctxtSubInvCost2));
            
            this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trSubTotal",
                this.@__Cell("tdSubTotallbl", this.@__BuildLabel("rclblSubTotal", "Ara Toplam", "SubTotal")),
                this.@__Cell("tdSubTotaltxt", this.@__BuildNumberLabel("dblblSubTotal", "SUBTOTAL", "SubTotal")));
            
            this.dblblVATTotal = this.@__BuildNumberLabel("dblblVATTotal", "KDV", "VAT");
            this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trVATTotal",
                this.@__Cell("tdVATTotallbl", this.@__BuildLabel("rclblVATTotal", "Toplam KDV", "VAT")),
                this.@__Cell("tdVATTotaltxt", this.dblblVATTotal));
            
            this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trFinalTotal",
                this.@__Cell("tdFinalTotallbl", this.@__BuildLabel("rclblFinalTotal", " Genel Toplam", "FinalTotal")),
                this.@__Cell("tdFinalTotaltxt", this.@__BuildNumberLabel("dblblFinalTotal", "GENELTOPLAM", "FinalTotal")));
            
            this.rctxtTerm = this.@__BuildNumericEdit("rctxtTerm", "ODEMEGUNU", "PaymentDay", 30);
            this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trTerm",
                this.@__Cell("tdTermlbl", this.@__BuildLabel("rclblTerm", "Vade Günü", "PaymentDay")),
                this.@__Cell("tdTermtxt", this.rctxtTerm));
            
            // Built inline rather than through a builder. No Width is set, unlike the numeric
            // editors.
            this.rctxtDueDate = new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.rctxtDueDate.ApplyStyleSheetSkin(this.Page);
            this.rctxtDueDate.ID = "rctxtDueDate";
            this.rctxtDueDate.DataField = "ODEMETARIHI";
            this.rctxtDueDate.UIPOPKey = "PaymentDate";
            this.@__Row(new global::System.Web.UI.WebControls.TableRow(), "trDueDate",
                this.@__Cell("tdDueDatelbl", this.@__BuildLabel("rclblDueDate", "Vade Tarihi", "PaymentDate")),
                this.@__Cell("tdDueDatetxt", this.rctxtDueDate));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_rq_rqtotalsinfo_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The whole table is built before it is added, so the control tree gets one finished
            // child. Swapping these two lines would add a null t.
            this.@__BuildControlt();
            @__parser.AddParsedSubObject(this.t);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs before the tree is built from the markup.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
