namespace ASP {
    
    
    /// <summary>
    /// The rest of the compiled SalesOrderSummary control that its other pieces call but no piece holds:
    /// the order information group (DGMIB) with its rows, the supplemental fields group (DGEK), and the
    /// condition code, due days and condition date label builders of the condition group (DGCI).
    /// Built from the fields of the code-behind, in their order, in the style of the other builders.
    /// </summary>
    public partial class nusercontrols_nptemelset_invoice_salesordersummary_ascx {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string uiPopKey, string text) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            // The skin is applied before any property is set, so the explicit values below
            // override the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // A null key leaves UIPOPKey at its default. The supplemental labels rely on this.
            if (uiPopKey != null)
                @__ctrl.UIPOPKey = uiPopKey;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(text));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__Text(string id, string dataField, string uiPopKey) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Every editor built here is display-only, since this control only summarizes the
            // order.
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            if (uiPopKey != null)
                @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__Date(string id, string dataField, string uiPopKey) {
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = id;
            @__ctrl.DataField = dataField;
            // UIPOPKey is assigned even when the key is null. The only caller passes "PriceDate".
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        /// <summary>
        /// A cell with the given id (none when null): label cells are 150 pixels wide, value cells take the rest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__Cell(string id, bool label, global::System.Web.UI.Control content) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (id != null)
                @__ctrl.ID = id;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", label ? "width: 150px" : "width: 100%;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals reproduce the markup's layout and affect only the rendered
            // HTML.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(content);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__Row(string id, global::System.Web.UI.HtmlControls.HtmlTableCell label, global::System.Web.UI.HtmlControls.HtmlTableCell value) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The id is always assigned, so every caller must pass one.
            @__ctrl.ID = id;
            @__ctrl.Cells.Add(label);
            @__ctrl.Cells.Add(value);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__Table(string id, params global::System.Web.UI.HtmlControls.HtmlTableRow[] rows) {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            // The table is created inside a template method, so its TemplateControl is set
            // explicitly to this user control.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = id;
            @__ctrl.Width = "100%";
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 0;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: left;");
            // Rows are added in argument order.
            foreach (global::System.Web.UI.HtmlControls.HtmlTableRow @__row in rows)
                @__ctrl.Rows.Add(@__row);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__Group(string id, string caption, string description, global::System.Web.UI.BuildTemplateMethod content) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Description = description;
            @__ctrl.GroupCaption = caption;
            @__ctrl.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The content method runs only when the inner template is instantiated. Until then,
            // the fields it assigns (rows, labels, editors, the table) are still null.
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__ctrl;
        }
        
        #region Order information (DGMIB)
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlOrderInfo(global::System.Web.UI.Control @__ctrl) {
            // Each label shares its UIPOPKey with the editor on the same row, for example
            // "Description" on both rclblDescription and rctxtDescription.
            this.rclblDescription = this.@__Label("rclblDescription", "Description", "Açıklama");
            this.rctxtDescription = this.@__Text("rctxtDescription", "ACIKLAMA", "Description");
            this.td1 = this.@__Cell("td1", true, this.rclblDescription);
            this.td2 = this.@__Cell("td2", false, this.rctxtDescription);
            this.trDescription = this.@__Row("trDescription", this.td1, this.td2);
            
            this.rclblPlaCode = this.@__Label("rclblPlaCode", "SalesRepresantative", "Plasiyer Kodu");
            this.rctxtPlaCode = this.@__Text("rctxtPlaCode", "PLA_KODU", "SalesRepresantative");
            this.td7 = this.@__Cell("td7", true, this.rclblPlaCode);
            this.td8 = this.@__Cell("td8", false, this.rctxtPlaCode);
            this.trPlaCode = this.@__Row("trPlaCode", this.td7, this.td8);
            
            this.rclblProjectCode = this.@__Label("rclblProjectCode", "ProjectCode", "Proje Kodu");
            this.rctxtProjectCode = this.@__Text("rctxtProjectCode", "PROJE_KODU", "ProjectCode");
            this.tdlblProjectCode = this.@__Cell("tdlblProjectCode", true, this.rclblProjectCode);
            this.tdtxtProjectCode = this.@__Cell("tdtxtProjectCode", false, this.rctxtProjectCode);
            this.trProjectCode = this.@__Row("trProjectCode", this.tdlblProjectCode, this.tdtxtProjectCode);
            
            // OnPreRender turns the stored "E"/"H" into the yes/no caption.
            this.rclblIncVat = this.@__Label("rclblIncVat", "IncludeVAT", "KDV Dahil");
            this.rcchkIncVat = this.@__Text("rcchkIncVat", "KDV_DAHILMI", "IncludeVAT");
            this.td47 = this.@__Cell("td47", true, this.rclblIncVat);
            this.td48 = this.@__Cell("td48", false, this.rcchkIncVat);
            this.trIncludeVat = this.@__Row("trIncludeVat", this.td47, this.td48);
            
            this.rclblPriDate = this.@__Label("rclblPriDate", "PriceDate", "Fiyat Tarihi");
            this.rcdtPriDate = this.@__Date("rcdtPriDate", "FIYATTARIHI", "PriceDate");
            this.td49 = this.@__Cell("td49", true, this.rclblPriDate);
            this.td50 = this.@__Cell("td50", false, this.rcdtPriDate);
            this.trPriceDate = this.@__Row("trPriceDate", this.td49, this.td50);
            
            // OnPreRender appends the delivery customer's name to the code.
            this.rclblDelCustCode = this.@__Label("rclblDelCustCode", "DeliveryCurrentAccount", "Teslim Cari");
            this.rctxtDelCustCode = this.@__Text("rctxtDelCustCode", "CARI_KOD2", "DeliveryCurrentAccount");
            this.tdtxtDelCurAcc = this.@__Cell("tdtxtDelCurAcc", false, this.rctxtDelCustCode);
            // This label cell gets no id, because the null skips the assignment, and it is kept in
            // no field. It is the only cell in this group that cannot be reached by id.
            this.trDelCurAcc = this.@__Row("trDelCurAcc", this.@__Cell(null, true, this.rclblDelCustCode), this.tdtxtDelCurAcc);
            
            // The row order here is the display order. The first eight rows come from the other
            // row builders, followed by the rows built above.
            this.table = this.@__Table("table",
                this.@__BuildControltrDocNumber(), this.@__BuildControltrCustCode(), this.@__BuildControltrOrderDate(),
                this.@__BuildControltrDelDate(), this.@__BuildControltrReqDelDate(), this.@__BuildControltrType(),
                this.@__BuildControltrSpecCode1(), this.@__BuildControltrSpecCode2(), this.trDescription, this.trPlaCode,
                this.trProjectCode, this.trIncludeVat, this.trPriceDate, this.trDelCurAcc);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.table);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGMIB() {
            this.DGMIB = this.@__Group("DGMIB", "Sipariş Bilgileri", "Sipariş belgesine ait genel bilgileri göstermektedir.",
                new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlOrderInfo));
            // This runs after __Group has set the description cell width to 150 pixels, so
            // anything it sets on that style takes precedence.
            this.@__BuildControl__control2(this.DGMIB.DescriptionCellStyle);
            return this.DGMIB;
        }
        
        #endregion
        
        #region Supplemental fields (DGEK)
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlSupplemental(global::System.Web.UI.Control @__ctrl) {
            // Fourteen supplemental rows, each made of one label, one read-only editor and two
            // cells, so the cell array holds 28 entries. Row i (zero-based) uses cells[2i] for its
            // label and cells[2i+1] for its value.
            global::Dorlevel.WEB.UI.RCLabel[] labels = new global::Dorlevel.WEB.UI.RCLabel[14];
            global::Dorlevel.WEB.UI.Editors.RCTextEdit[] edits = new global::Dorlevel.WEB.UI.Editors.RCTextEdit[14];
            global::System.Web.UI.HtmlControls.HtmlTableCell[] cells = new global::System.Web.UI.HtmlControls.HtmlTableCell[28];
            global::System.Web.UI.HtmlControls.HtmlTableRow[] rows = new global::System.Web.UI.HtmlControls.HtmlTableRow[14];
            for (int i = 0; i < 14; i++) {
                // The captions come from the invoice parameters (DESC1..DESC14) in the code-behind; the values
                // are ACIK1..ACIK14 of the TBLFATUEK member.
                labels[i] = this.@__Label("RCLabelEK" + (i + 1), null, "");
                // For example, i = 0 binds "TBLFATUEK.ACIK1" and i = 13 binds "TBLFATUEK.ACIK14".
                // The editor gets no UIPOPKey because the null skips that assignment.
                edits[i] = this.@__Text("RCTextEditEK" + (i + 1), "TBLFATUEK.ACIK" + (i + 1), null);
                // The cell ids continue from td9. For i = 0 they are td9/td10 with row trek1; for
                // i = 13 they are td35/td36 with row trek14. Any change to the start or the stride
                // must keep these ids in step with the assignments below.
                cells[2 * i] = this.@__Cell("td" + (9 + 2 * i), true, labels[i]);
                cells[2 * i + 1] = this.@__Cell("td" + (10 + 2 * i), false, edits[i]);
                rows[i] = this.@__Row("trek" + (i + 1), cells[2 * i], cells[2 * i + 1]);
            }
            // These assignments follow the loop's index layout. labels[n] and edits[n] belong to
            // EK(n+1), and cells[2n], cells[2n+1] and rows[n] belong to row trek(n+1), so a wrong
            // index would wire a field to another row's control.
            this.RCLabelEK1 = labels[0]; this.RCTextEditEK1 = edits[0]; this.td9 = cells[0]; this.td10 = cells[1]; this.trek1 = rows[0];
            this.RCLabelEK2 = labels[1]; this.RCTextEditEK2 = edits[1]; this.td11 = cells[2]; this.td12 = cells[3]; this.trek2 = rows[1];
            this.RCLabelEK3 = labels[2]; this.RCTextEditEK3 = edits[2]; this.td13 = cells[4]; this.td14 = cells[5]; this.trek3 = rows[2];
            this.RCLabelEK4 = labels[3]; this.RCTextEditEK4 = edits[3]; this.td15 = cells[6]; this.td16 = cells[7]; this.trek4 = rows[3];
            this.RCLabelEK5 = labels[4]; this.RCTextEditEK5 = edits[4]; this.td17 = cells[8]; this.td18 = cells[9]; this.trek5 = rows[4];
            this.RCLabelEK6 = labels[5]; this.RCTextEditEK6 = edits[5]; this.td19 = cells[10]; this.td20 = cells[11]; this.trek6 = rows[5];
            this.RCLabelEK7 = labels[6]; this.RCTextEditEK7 = edits[6]; this.td21 = cells[12]; this.td22 = cells[13]; this.trek7 = rows[6];
            this.RCLabelEK8 = labels[7]; this.RCTextEditEK8 = edits[7]; this.td23 = cells[14]; this.td24 = cells[15]; this.trek8 = rows[7];
            this.RCLabelEK9 = labels[8]; this.RCTextEditEK9 = edits[8]; this.td25 = cells[16]; this.td26 = cells[17]; this.trek9 = rows[8];
            this.RCLabelEK10 = labels[9]; this.RCTextEditEK10 = edits[9]; this.td27 = cells[18]; this.td28 = cells[19]; this.trek10 = rows[9];
            this.RCLabelEK11 = labels[10]; this.RCTextEditEK11 = edits[10]; this.td29 = cells[20]; this.td30 = cells[21]; this.trek11 = rows[10];
            this.RCLabelEK12 = labels[11]; this.RCTextEditEK12 = edits[11]; this.td31 = cells[22]; this.td32 = cells[23]; this.trek12 = rows[11];
            this.RCLabelEK13 = labels[12]; this.RCTextEditEK13 = edits[12]; this.td33 = cells[24]; this.td34 = cells[25]; this.trek13 = rows[12];
            this.RCLabelEK14 = labels[13]; this.RCTextEditEK14 = edits[13]; this.td35 = cells[26]; this.td36 = cells[27]; this.trek14 = rows[13];
            // Rows are added in array order, so trek1 appears first and trek14 last.
            this.tblek = this.@__Table("tblek", rows);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.tblek);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGEK() {
            this.DGEK = this.@__Group("DGEK", "Ek Bilgiler", "Sipariş belgesine ait ek alanları göstermektedir.",
                new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlSupplemental));
            return this.DGEK;
        }
        
        #endregion
        
        #region Condition information (DGCI)
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // This is the same 150-pixel width __Group sets, applied to a table item style.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrCondCode() {
            // The label and the editor share the "ConditionCode" key, and the editor is bound to
            // KOSULKODU.
            this.rclblCondCode = this.@__Label("rclblCondCode", "ConditionCode", "Koşul Kodu");
            this.rctxtCondCode = this.@__Text("rctxtCondCode", "KOSULKODU", "ConditionCode");
            this.tdlblCondCode = this.@__Cell("tdlblCondCode", true, this.rclblCondCode);
            this.tdtxtCondCode = this.@__Cell("tdtxtCondCode", false, this.rctxtCondCode);
            this.trCondCode = this.@__Row("trCondCode", this.tdlblCondCode, this.tdtxtCondCode);
            return this.trCondCode;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrDueDays() {
            // The label and the editor share the "ConditionDueDay" key, and the value is bound to
            // KOSVADEGUNU.
            this.rclblDueDays = this.@__Label("rclblDueDays", "ConditionDueDay", "Koşul Vade Günü");
            this.rccmbDueDays = this.@__Text("rccmbDueDays", "KOSVADEGUNU", "ConditionDueDay");
            this.tdlblDueDays = this.@__Cell("tdlblDueDays", true, this.rclblDueDays);
            this.tdtxtDueDays = this.@__Cell("tdtxtDueDays", false, this.rccmbDueDays);
            this.trDueDays = this.@__Row("trDueDays", this.tdlblDueDays, this.tdtxtDueDays);
            return this.trDueDays;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdlblCondDate() {
            // This builds only the label cell for the condition date. No row or value editor is
            // created here.
            this.rclblCondDate = this.@__Label("rclblCondDate", "ConditionDate", "Koşul Tarihi");
            this.tdlblCondDate = this.@__Cell("tdlblCondDate", true, this.rclblCondDate);
            return this.tdlblCondDate;
        }
        
        #endregion
    }
}
