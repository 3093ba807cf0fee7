namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Container;


    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNInfo/CheckPromissoryNotesInfo.ascx
    /// (code-behind in 389_part; the markup is not in the repo). Its plainest form: the data source whose model the
    /// code-behind picks by ModuleType, and one table row a note field, holding the field's caption (RCLabel, text from
    /// the field's language resource) and value (RCDBLabel bound to the field's column). Rows and values carry the
    /// field's UIPOPKey, so the code-behind's DoDrawDynamicControl shows or hides them by note type and settings.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynotesinfo_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CPNInfo_CheckPromissoryNotesInfo {

        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynotesinfo_ascx() {
            // The virtual path lets relative URLs inside the control resolve against the .ascx
            // location.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNInfo/CheckPromissoryNotesInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynotesinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynotesinfo_ascx.@__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCLabel @__Label(string id, string uiPOPKey) {
            RCLabel @__ctrl = new RCLabel();
            // The theme skin is applied first, so the values set after it take precedence over the
            // skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCDBLabel @__Value(string id, string dataField, string uiPOPKey) {
            RCDBLabel @__ctrl = new RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // This must equal the ID given to the data source in __BuildControlTree, because the
            // labels find it by this ID.
            @__ctrl.DataSourceID = "ActiveDataSource";
            @__ctrl.DataField = dataField;
            // The key on the value lets the code-behind show or hide it apart from its row.
            @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }

        /// <summary>
        /// A row of two cells: the caption, then the value(s) side by side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCHtmlTableRow @__Row(string id, string uiPOPKey, RCLabel caption, params RCDBLabel[] values) {
            RCHtmlTableRow @__ctrl = new RCHtmlTableRow();
            // The note number and amount rows pass null, so they get no ID and no key of their
            // own. Their labels still carry keys.
            if (id != null)
                @__ctrl.ID = id;
            if (uiPOPKey != null)
                @__ctrl.UIPOPKey = uiPOPKey;
            HtmlTableCell @__cell1 = new HtmlTableCell("td");
            // A fixed caption width keeps the values aligned in one column across rows.
            @__cell1.Width = "150px";
            HtmlTableCell @__cell2 = new HtmlTableCell("td");
            // Without a caption the first cell stays empty, so every row still has two cells.
            if (caption != null)
                ((IParserAccessor)(@__cell1)).AddParsedSubObject(caption);
            // A non-breaking space separates the values, with none before the first. For example,
            // the FXAmount row renders amount, space, currency name, space, exchange difference.
            for (int i = 0; i < values.Length; i++) {
                if (i > 0)
                    ((IParserAccessor)(@__cell2)).AddParsedSubObject(new LiteralControl("&nbsp;"));
                ((IParserAccessor)(@__cell2)).AddParsedSubObject(values[i]);
            }
            @__ctrl.Cells.Add(@__cell1);
            @__ctrl.Cells.Add(@__cell2);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynotesinfo_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            RCDataSource @__ds = new RCDataSource();
            // The data source is stored in ActiveDataSource while the tree is built, so the
            // code-behind can set its model later.
            this.ActiveDataSource = @__ds;
            @__ds.ID = "ActiveDataSource";
            // The data source is the first child and sits outside the table markup.
            @__parser.AddParsedSubObject(@__ds);
            // The table tags are plain literals, opened here and closed after the last row. The
            // rows are children of this control, not of an HtmlTable, and render between the tags
            // in the order they are added.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<table width=\"100%\" cellpadding=\"2\" cellspacing=\"0\">\r\n"));
            @__parser.AddParsedSubObject(this.@__Row(null, null, this.RCLabel6 = this.@__Label("RCLabel6", "CheckPromissoryNoteNumber"), this.RCDBLabel6 = this.@__Value("RCDBLabel6", "SC_NO", "CheckPromissoryNoteNumber")));
            @__parser.AddParsedSubObject(this.@__Row(null, null, this.RCLabel3 = this.@__Label("RCLabel3", "Amount"), this.RCDBLabel3 = this.@__Value("RCDBLabel3", "TUTAR", "Amount")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow8 = this.@__Row("RCHtmlTableRow8", "ReceivedFromNameAsString", this.RCLabel4 = this.@__Label("RCLabel4", "ReceivedFromNameAsString"), this.RCDBLabel4 = this.@__Value("RCDBLabel4", "CLC_SC_VERENISIM", "ReceivedFromNameAsString")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow7 = this.@__Row("RCHtmlTableRow7", "IssuedToNameAsString", this.RCLabel10 = this.@__Label("RCLabel10", "IssuedToNameAsString"), this.RCDBLabel10 = this.@__Value("RCDBLabel10", "CLC_SC_VERILENISIM", "IssuedToNameAsString")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow3 = this.@__Row("RCHtmlTableRow3", "IssuedToTypeAsString", this.RCLabel11 = this.@__Label("RCLabel11", "IssuedToTypeAsString"), this.RCDBLabel11 = this.@__Value("RCDBLabel11", "RTM_CLC_SC_VERILENTIP", "IssuedToTypeAsString")));
            // Shown by the code-behind only when AS_C is 'C'.
            @__parser.AddParsedSubObject(this.rcrowActualDeb = this.@__Row("rcrowActualDeb", "ActualDeb", this.RCLabel12 = this.@__Label("RCLabel12", "ActualDeb"), this.RCDBLabel26 = this.@__Value("RCDBLabel26", "RTM_AS_C", "ActualEndorserAsString"), this.RCDBLabel12 = this.@__Value("RCDBLabel12", "SC_ABORCLU", "ActualDeb")));
            // Amount, currency name and exchange difference share one cell.
            @__parser.AddParsedSubObject(this.RCHtmlTableRow5 = this.@__Row("RCHtmlTableRow5", "FXAmount", this.RCLabel17 = this.@__Label("RCLabel17", "FXAmount"), this.RCDBLabel17 = this.@__Value("RCDBLabel17", "DOVTUT", "FXAmount"), this.RCDBLabel34 = this.@__Value("RCDBLabel34", "CLC_FXNAME", "FXType"), this.RCDBLabel35 = this.@__Value("RCDBLabel35", "CLC_KURFARKI_TUTAR", "ExchDiffAndAmount")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow11 = this.@__Row("RCHtmlTableRow11", "DueDate", this.rclb = this.@__Label("rclb", "DueDate"), this.rcdblDueDate = this.@__Value("rcdblDueDate", "VADETRH", "DueDate")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow13 = this.@__Row("RCHtmlTableRow13", "PaymentDate", this.rclbPaymentDate = this.@__Label("rclbPaymentDate", "PaymentDate"), this.rcdblPaymentDate = this.@__Value("rcdblPaymentDate", "SC_ODETRH", "PaymentDate")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow14 = this.@__Row("RCHtmlTableRow14", "ReceivedDate", this.rclbReceivedDate = this.@__Label("rclbReceivedDate", "ReceivedDate"), this.rcdblReceivedDate = this.@__Value("rcdblReceivedDate", "SC_GIRTRH", "ReceivedDate")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow2 = this.@__Row("RCHtmlTableRow2", "IssuedDate", this.RCLabel16 = this.@__Label("RCLabel16", "IssuedDate"), this.rcdblbIssuedDate = this.@__Value("rcdblbIssuedDate", "SC_CIKTRH", "IssuedDate")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow10 = this.@__Row("RCHtmlTableRow10", "PlaceCodeAsString", this.RCLabel15 = this.@__Label("RCLabel15", "PlaceCodeAsString"), this.RCDBLabel15 = this.@__Value("RCDBLabel15", "PlaceCodeAsString", "PlaceCodeAsString")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow9 = this.@__Row("RCHtmlTableRow9", "StatusAsString", this.RCLabel8 = this.@__Label("RCLabel8", "StatusAsString"), this.RCDBLabel8 = this.@__Value("RCDBLabel8", "StatusAsString", "StatusAsString")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow1 = this.@__Row("RCHtmlTableRow1", "ReceivedSlipNo", this.RCLabel29 = this.@__Label("RCLabel29", "ReceivedSlipNo"), this.RCDBLabel29 = this.@__Value("RCDBLabel29", "SC_ALB_NO", "ReceivedSlipNo")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow23 = this.@__Row("RCHtmlTableRow23", "IssuedSlipNo", this.RCLabel32 = this.@__Label("RCLabel32", "IssuedSlipNo"), this.RCDBLabel32 = this.@__Value("RCDBLabel32", "SC_VERB_NO", "IssuedSlipNo")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow26 = this.@__Row("RCHtmlTableRow26", "ProjectCode", this.RCLabel30 = this.@__Label("RCLabel30", "ProjectCode"), this.RCDBLabel30 = this.@__Value("RCDBLabel30", "PROJE_KODU", "ProjectCode"), this.RCDBLabel36 = this.@__Value("RCDBLabel36", "CLC_PROJE_ACIKLAMA", "ProjectDescription")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow24 = this.@__Row("RCHtmlTableRow24", "SalesManCode", this.RCLabel31 = this.@__Label("RCLabel31", "SalesManCode"), this.RCDBLabel31 = this.@__Value("RCDBLabel31", "PLASIYER_KODU", "SalesManCode")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow25 = this.@__Row("RCHtmlTableRow25", "CustomerReportCode", this.RCLabel19 = this.@__Label("RCLabel19", "CustomerReportCode"), this.RCDBLabel19 = this.@__Value("RCDBLabel19", "RAP_KOD", "CustomerReportCode")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow15 = this.@__Row("RCHtmlTableRow15", "BankNumber", this.RCLabel18 = this.@__Label("RCLabel18", "BankNumber"), this.RCDBLabel18 = this.@__Value("RCDBLabel18", "SC_BANKNO", "BankNumber")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow12 = this.@__Row("RCHtmlTableRow12", "BankAccountNo", this.RCLabel20 = this.@__Label("RCLabel20", "BankAccountNo"), this.RCDBLabel20 = this.@__Value("RCDBLabel20", "C_NUMARA", "BankAccountNo")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow16 = this.@__Row("RCHtmlTableRow16", "SerialNo", this.RCLabel24 = this.@__Label("RCLabel24", "SerialNo"), this.RCDBLabel24 = this.@__Value("RCDBLabel24", "CEKSERI", "SerialNo")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow18 = this.@__Row("RCHtmlTableRow18", "ArrangedAt", this.RCLabel25 = this.@__Label("RCLabel25", "ArrangedAt"), this.RCDBLabel25 = this.@__Value("RCDBLabel25", "YERI", "ArrangedAt")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow19 = this.@__Row("RCHtmlTableRow19", "BranchOfCheck", this.RCLabel14 = this.@__Label("RCLabel14", "BranchOfCheck"), this.RCDBLabel14 = this.@__Value("RCDBLabel14", "CEK_SUBE", "BranchOfCheck")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow20 = this.@__Row("RCHtmlTableRow20", "CityOfCheck", this.RCLabel22 = this.@__Label("RCLabel22", "CityOfCheck"), this.RCDBLabel22 = this.@__Value("RCDBLabel22", "CEK_IL", "CityOfCheck")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow21 = this.@__Row("RCHtmlTableRow21", "ProvinceOfCheck", this.RCLabel2 = this.@__Label("RCLabel2", "ProvinceOfCheck"), this.RCDBLabel2 = this.@__Value("RCDBLabel2", "CEK_ILCE", "ProvinceOfCheck")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow27 = this.@__Row("RCHtmlTableRow27", "ExchangeDifference", this.RCLabel7 = this.@__Label("RCLabel7", "ExchangeDifference"), this.RCDBLabel7 = this.@__Value("RCDBLabel7", "KURFARKI", "ExchangeDifference")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow28 = this.@__Row("RCHtmlTableRow28", "ReceivedFrom", this.RCLabel28 = this.@__Label("RCLabel28", "ReceivedFrom"), this.RCDBLabel28 = this.@__Value("RCDBLabel28", "SC_VERENK", "ReceivedFrom")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow29 = this.@__Row("RCHtmlTableRow29", "IssuedToCode", this.RCLabel23 = this.@__Label("RCLabel23", "IssuedToCode"), this.RCDBLabel23 = this.@__Value("RCDBLabel23", "SC_VERILENK", "IssuedToCode")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow6 = this.@__Row("RCHtmlTableRow6", "Description1", this.RCLabel5 = this.@__Label("RCLabel5", "Description1"), this.RCDBLabel5 = this.@__Value("RCDBLabel5", "ACIKLAMA1", "Description1")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow22 = this.@__Row("RCHtmlTableRow22", "Description2", this.RCLabel13 = this.@__Label("RCLabel13", "Description2"), this.RCDBLabel13 = this.@__Value("RCDBLabel13", "ACIKLAMA2", "Description2")));
            @__parser.AddParsedSubObject(this.RCHtmlTableRow17 = this.@__Row("RCHtmlTableRow17", "Description3", this.RCLabel21 = this.@__Label("RCLabel21", "Description3"), this.RCDBLabel21 = this.@__Value("RCDBLabel21", "ACIKLAMA3", "Description3")));
            // This value label is not kept in a field. The code-behind can reach it only through
            // its ID "RCDBLabelNotes1".
            @__parser.AddParsedSubObject(this.RCHtmlTableRow30 = this.@__Row("RCHtmlTableRow30", "Notes1", null, this.@__Value("RCDBLabelNotes1", "CLC_NOTLAR1", "Notes1")));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built in FrameworkInitialize, before OnInit, so the control fields are
            // set before any code-behind event runs.
            this.@__BuildControlTree(this);
        }
    }
}
