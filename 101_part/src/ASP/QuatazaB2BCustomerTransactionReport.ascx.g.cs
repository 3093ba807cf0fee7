namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BCustomerTransactionReport.ascx, built
    /// from its markup: the update panel upItems holding the table tGrid, whose first row has the opening and closing
    /// balance labels and the detail button, and whose second row has the transactions grid dlItems.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_reportgrids_quatazab2bcustomertransactionreport_ascx : global::QuatazaB2BCustomerTransactionReport {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_reportgrids_quatazab2bcustomertransactionreport_ascx() {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BCustomerTransactionReport.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildLabel(string id) {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Style["font-weight"] = "normal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.WebControls.BoundColumn @__BuildColumn(string headerText, string dataField, string dataFormatString) {
            global::System.Web.UI.WebControls.BoundColumn @__col = new global::System.Web.UI.WebControls.BoundColumn();
            @__col.HeaderText = headerText;
            @__col.DataField = dataField;
            if (dataFormatString != null)
                @__col.DataFormatString = dataFormatString;
            return @__col;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBalances(global::System.Web.UI.HtmlControls.HtmlTableCell @__cell) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__cell));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        <tr>\r\n                            <td style=\"font-weight:bold; background-color:#FCEE35;\"></td>\r\n                            <td>"));
            @__parser.AddParsedSubObject(this.Label1 = this.@__BuildLabel("Label1"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>"));
            @__parser.AddParsedSubObject(this.Label2 = this.@__BuildLabel("Label2"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>"));
            @__parser.AddParsedSubObject(this.Label3 = this.@__BuildLabel("Label3"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>"));
            @__parser.AddParsedSubObject(this.Label4 = this.@__BuildLabel("Label4"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr>\r\n                        <tr>\r\n                            <td style=\"font-weight:bold; background-color:#FCEE35;\">Toplam Bakiye</td>\r\n                            <td>"));
            @__parser.AddParsedSubObject(this.Label5 = this.@__BuildLabel("Label5"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>"));
            @__parser.AddParsedSubObject(this.Label6 = this.@__BuildLabel("Label6"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>"));
            @__parser.AddParsedSubObject(this.Label7 = this.@__BuildLabel("Label7"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>"));
            @__parser.AddParsedSubObject(this.Label8 = this.@__BuildLabel("Label8"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr></table>\r\n                    "));
            this.btnDet = new global::System.Web.UI.WebControls.Button();
            this.btnDet.TemplateControl = this;
            this.btnDet.ApplyStyleSheetSkin(this.Page);
            this.btnDet.ID = "btnDet";
            this.btnDet.Text = "Detay";
            @__parser.AddParsedSubObject(this.btnDet);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlItems(global::System.Web.UI.HtmlControls.HtmlTableCell @__cell) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__cell));
            this.dlItems = new global::System.Web.UI.WebControls.DataGrid();
            this.dlItems.TemplateControl = this;
            this.dlItems.ApplyStyleSheetSkin(this.Page);
            this.dlItems.ID = "dlItems";
            this.dlItems.GridLines = global::System.Web.UI.WebControls.GridLines.Both;
            this.dlItems.AllowPaging = false;
            this.dlItems.AllowSorting = false;
            this.dlItems.AutoGenerateColumns = false;
            this.dlItems.CellPadding = 5;
            this.dlItems.UseAccessibleHeader = true;
            this.dlItems.ItemDataBound += new global::System.Web.UI.WebControls.DataGridItemEventHandler(this.ItemBound);
            this.dlItems.AlternatingItemStyle.Wrap = false;
            this.dlItems.AlternatingItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            this.dlItems.AlternatingItemStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            this.dlItems.ItemStyle.Wrap = false;
            this.dlItems.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            this.dlItems.ItemStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            this.dlItems.HeaderStyle.Height = global::System.Web.UI.WebControls.Unit.Pixel(20);
            this.dlItems.HeaderStyle.BackColor = global::System.Drawing.ColorTranslator.FromHtml("#FCEE35");
            this.dlItems.HeaderStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            this.dlItems.HeaderStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            this.dlItems.Columns.Add(@__BuildColumn("Müşteri Adı", "MUSTERI_ADI", null));
            this.dlItems.Columns.Add(@__BuildColumn("Cari Kodu", "CARI_KOD", null));
            this.dlItems.Columns.Add(@__BuildColumn("Fatura Tarihi", "TARIHI", null));
            this.dlItems.Columns.Add(@__BuildColumn("Açıklama", "METIN", null));
            this.dlItems.Columns.Add(@__BuildColumn("Vade Tarihi", "VADE_TARIHI", null));
            this.dlItems.Columns.Add(@__BuildColumn("Borç Tutarı", "BORC", "{0:#,0.##}"));
            this.dlItems.Columns.Add(@__BuildColumn("Alacak Tutarı", "ALACAK", "{0:#,0.##}"));
            this.dlItems.Columns.Add(@__BuildColumn("Borç Bakiyesi", "BORC_BAKIYE", "{0:#,0.##}"));
            this.dlItems.Columns.Add(@__BuildColumn("Alacak Bakiyesi", "ALACAK_BAKIYE", "{0:#,0.##}"));
            this.dlItems.Columns[0].ItemStyle.BackColor = global::System.Drawing.ColorTranslator.FromHtml("#FCEE35");
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            @__parser.AddParsedSubObject(this.dlItems);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(global::System.Web.UI.Control @__ctrl) {
            this.tGrid = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tGrid.ID = "tGrid";
            this.tGrid.Width = "100%";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__balances = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.@__BuildControlBalances(@__balances);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__items = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.@__BuildControlItems(@__items);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row1 = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row1.Cells.Add(@__balances);
            this.tGrid.Rows.Add(@__row1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row2.Cells.Add(@__items);
            this.tGrid.Rows.Add(@__row2);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.tGrid);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(customization_quataza_b2b_controls_reportgrids_quatazab2bcustomertransactionreport_ascx @__ctrl) {
            this.upItems = new global::System.Web.UI.UpdatePanel();
            this.upItems.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContentTemplate));
            this.upItems.ID = "upItems";
            this.upItems.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.upItems);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
