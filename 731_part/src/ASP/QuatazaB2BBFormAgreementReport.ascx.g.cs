namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BBFormAgreementReport.ascx, built
    /// from its markup: in the conditional update panel upItems, the table tGrid with the B form grid dlItems and the
    /// table divDet holding the details view, the agree and disagree buttons (the code-behind wires their clicks) and
    /// the cell with the disagreement reason box.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_reportgrids_quatazab2bbformagreementreport_ascx : global::QuatazaB2BBFormAgreementReport
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_reportgrids_quatazab2bbformagreementreport_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BBFormAgreementReport.ascx";
        }

        private static global::System.Web.UI.LiteralControl __L(string text)
        {
            return new global::System.Web.UI.LiteralControl(text);
        }

        private static global::System.Web.UI.WebControls.BoundColumn __Column(string header, string field, string format)
        {
            global::System.Web.UI.WebControls.BoundColumn @__col = new global::System.Web.UI.WebControls.BoundColumn();
            @__col.HeaderText = header;
            @__col.DataField = field;
            if (format != null)
                @__col.DataFormatString = format;
            return @__col;
        }

        private static global::System.Web.UI.WebControls.BoundField __Field(string header, string field, string format)
        {
            global::System.Web.UI.WebControls.BoundField @__field = new global::System.Web.UI.WebControls.BoundField();
            @__field.HeaderText = header;
            @__field.DataField = field;
            if (format != null)
                @__field.DataFormatString = format;
            return @__field;
        }

        private static void __Center(global::System.Web.UI.WebControls.TableItemStyle style)
        {
            style.Wrap = false;
            style.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            style.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
        }

        private global::Dorlevel.WEB.UI.Common.RCImgButton __Button(string id, global::Dorlevel.WEB.UI.Common.RCImgButtonType type, string text)
        {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ButtonType = type;
            @__ctrl.Text = text;
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataGrid __BuildControldlItems()
        {
            global::System.Web.UI.WebControls.DataGrid @__ctrl = new global::System.Web.UI.WebControls.DataGrid();
            this.dlItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dlItems";
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.Both;
            @__ctrl.AllowPaging = false;
            @__ctrl.AllowSorting = false;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 5;
            @__ctrl.UseAccessibleHeader = true;
            __Center(@__ctrl.AlternatingItemStyle);
            __Center(@__ctrl.ItemStyle);
            @__ctrl.HeaderStyle.Height = global::System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.HeaderStyle.BackColor = global::System.Drawing.ColorTranslator.FromHtml("#FCEE35");
            @__ctrl.HeaderStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            global::System.Web.UI.WebControls.BoundColumn @__first = __Column("Cari İsim", "ADI", null);
            @__first.ItemStyle.BackColor = global::System.Drawing.ColorTranslator.FromHtml("#FCEE35");
            @__ctrl.Columns.Add(@__first);
            @__ctrl.Columns.Add(__Column("Cari Kodu", "CARI_KODU", null));
            @__ctrl.Columns.Add(__Column("Vergi Dairesi", "VERGI_DAIRESI", null));
            @__ctrl.Columns.Add(__Column("Email Adresi", "EMAIL_ADRESI", null));
            @__ctrl.Columns.Add(__Column("Vergi Numarası", "VERGI_KODU", null));
            @__ctrl.Columns.Add(__Column("Belge Adedi", "BELGE_ADEDI", null));
            @__ctrl.Columns.Add(__Column("Toplam Tutar", "TOPLAM_TUTAR1", "{0:#,0.##}"));
            @__ctrl.ItemDataBound += new global::System.Web.UI.WebControls.DataGridItemEventHandler(this.ItemBound);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DetailsView __BuildControldetRisk()
        {
            global::System.Web.UI.WebControls.DetailsView @__ctrl = new global::System.Web.UI.WebControls.DetailsView();
            this.detRisk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "detRisk";
            @__ctrl.AutoGenerateRows = false;
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.Both;
            @__ctrl.AllowPaging = false;
            @__ctrl.CellPadding = 5;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(400);
            @__ctrl.FieldHeaderStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.FieldHeaderStyle.Height = global::System.Web.UI.WebControls.Unit.Pixel(25);
            @__ctrl.FieldHeaderStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.FieldHeaderStyle.Font.Bold = true;
            @__ctrl.FieldHeaderStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            @__ctrl.FieldHeaderStyle.BackColor = global::System.Drawing.ColorTranslator.FromHtml("#FCEE35");
            __Center(@__ctrl.RowStyle);
            @__ctrl.Fields.Add(__Field("Vergi Dairesi", "VERGI_DAIRESI", null));
            @__ctrl.Fields.Add(__Field("Email Adresi", "EMAIL_ADRESI", null));
            @__ctrl.Fields.Add(__Field("Vergi Numarası", "VERGI_KODU", null));
            @__ctrl.Fields.Add(__Field("Belge Adedi", "BELGE_ADEDI", null));
            @__ctrl.Fields.Add(__Field("Toplam Tutar", "TOPLAM_TUTAR1", "{0:#,0.##}"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControldivDet()
        {
            this.btnOk = this.__Button("btnOk", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK, "Onaylıyorum");
            this.btnCancel = this.__Button("btnCancel", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel, "Onaylamıyorum");
            global::System.Web.UI.HtmlControls.HtmlTableCell @__left = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__left.VAlign = "top";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__left));
            @__parser.AddParsedSubObject(__L("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td colspan=\"2\">\r\n"
                + "                                            "));
            @__parser.AddParsedSubObject(this.__BuildControldetRisk());
            @__parser.AddParsedSubObject(__L("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n"
                + "                                        <td align=\"center\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.btnOk);
            @__parser.AddParsedSubObject(__L("\r\n                                        </td>\r\n                                        <td align=\"center\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.btnCancel);
            @__parser.AddParsedSubObject(__L("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));

            this.lblCancel = new global::System.Web.UI.WebControls.Label();
            this.lblCancel.ApplyStyleSheetSkin(this.Page);
            this.lblCancel.ID = "lblCancel";
            this.lblCancel.Text = "Lütfen onaylamama gerekçesini giriniz:";
            this.lblCancel.Font.Bold = false;
            this.lblCancel.ForeColor = global::System.Drawing.Color.Black;
            this.txtCancel = new global::System.Web.UI.WebControls.TextBox();
            this.txtCancel.ApplyStyleSheetSkin(this.Page);
            this.txtCancel.ID = "txtCancel";
            this.txtCancel.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            this.txtCancel.Width = global::System.Web.UI.WebControls.Unit.Pixel(400);
            this.txtCancel.Height = global::System.Web.UI.WebControls.Unit.Pixel(400);
            this.txtCancel.Style["margin-top"] = "5px";
            this.trTxt = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.trTxt.ID = "trTxt";
            this.trTxt.VAlign = "top";
            @__parser = ((global::System.Web.UI.IParserAccessor)(this.trTxt));
            @__parser.AddParsedSubObject(__L("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td colspan=\"2\">\r\n"
                + "                                            "));
            @__parser.AddParsedSubObject(this.lblCancel);
            @__parser.AddParsedSubObject(__L("\r\n                                            <br />\r\n                                            "));
            @__parser.AddParsedSubObject(this.txtCancel);
            @__parser.AddParsedSubObject(__L("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));

            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.VAlign = "top";
            @__row.Cells.Add(@__left);
            @__row.Cells.Add(this.trTxt);
            this.divDet = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.divDet.ID = "divDet";
            this.divDet.Rows.Add(@__row);
            return this.divDet;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__cell));
            @__parser.AddParsedSubObject(__L("\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldlItems());
            @__parser.AddParsedSubObject(__L("\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldivDet());
            @__parser.AddParsedSubObject(__L("\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(@__cell);
            this.tGrid = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tGrid.ID = "tGrid";
            this.tGrid.Width = "100%";
            this.tGrid.Rows.Add(@__row);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__L("\r\n        "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.tGrid);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__L("\r\n    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_quataza_b2b_controls_reportgrids_quatazab2bbformagreementreport_ascx @__ctrl)
        {
            this.upItems = new global::System.Web.UI.UpdatePanel();
            this.upItems.ID = "upItems";
            this.upItems.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upItems.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.upItems);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
