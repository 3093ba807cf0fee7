namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BAgingReport.ascx, built from
    /// its markup: the open invoices summary (amount, due date), the unpaid invoices button and the hidden
    /// invoice grid.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_reportgrids_quatazab2bagingreport_ascx : global::QuatazaB2BAgingReport
    {
        private static readonly global::System.Drawing.Color __yellow = global::System.Drawing.Color.FromArgb(252, 238, 53);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_reportgrids_quatazab2bagingreport_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BAgingReport.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.HtmlControls.HtmlTableCell __Cell(string style, string text, global::System.Web.UI.Control content)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            if (style != null)
                @__cell.Attributes["style"] = style;
            if (text != null)
                ((global::System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(new global::System.Web.UI.LiteralControl(text));
            if (content != null)
                ((global::System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(content);
            return @__cell;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.HtmlControls.HtmlTableRow __Row(params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell @__cell in cells)
                @__row.Cells.Add(@__cell);
            return @__row;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel(string id)
        {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Style["font-weight"] = "normal";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.WebControls.BoundColumn __Column(string header, string dataField)
        {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = header;
            @__ctrl.DataField = dataField;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlupItems(global::System.Web.UI.Control @__ctrl)
        {
            const string head = "background-color:#FCEE35;";
            const string bold = "font-weight:bold; width:100px; background-color:#FCEE35;";
            this.Label1 = this.__BuildControlLabel("Label1");
            this.Label2 = this.__BuildControlLabel("Label2");
            this.tOzet = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tOzet.ID = "tOzet";
            this.tOzet.Attributes["style"] = "text-align:center; vertical-align:middle;";
            this.tOzet.Rows.Add(__Row(__Cell(head + "width:100px;", null, null), __Cell(bold, "Tutar", null), __Cell(bold, "Vade Tarihi", null)));
            this.tOzet.Rows.Add(__Row(__Cell("font-weight:bold; " + head, "Açık Faturalar", null), __Cell(null, null, this.Label1), __Cell(null, null, this.Label2)));
            this.btnDet = new global::System.Web.UI.WebControls.Button();
            this.btnDet.ApplyStyleSheetSkin(this.Page);
            this.btnDet.ID = "btnDet";
            this.btnDet.Text = "Ödenmemiş Faturalar";

            this.dlItems = new global::System.Web.UI.WebControls.DataGrid();
            this.dlItems.ApplyStyleSheetSkin(this.Page);
            this.dlItems.ID = "dlItems";
            this.dlItems.Visible = false;
            this.dlItems.GridLines = global::System.Web.UI.WebControls.GridLines.Both;
            this.dlItems.AllowPaging = false;
            this.dlItems.AllowSorting = false;
            this.dlItems.AutoGenerateColumns = false;
            this.dlItems.CellPadding = 5;
            this.dlItems.UseAccessibleHeader = true;
            foreach (global::System.Web.UI.WebControls.TableItemStyle @__style in new global::System.Web.UI.WebControls.TableItemStyle[] { this.dlItems.AlternatingItemStyle, this.dlItems.ItemStyle, this.dlItems.HeaderStyle })
            {
                @__style.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
                @__style.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            }
            this.dlItems.AlternatingItemStyle.Wrap = false;
            this.dlItems.ItemStyle.Wrap = false;
            this.dlItems.HeaderStyle.Height = global::System.Web.UI.WebControls.Unit.Pixel(20);
            this.dlItems.HeaderStyle.BackColor = __yellow;
            global::System.Web.UI.WebControls.BoundColumn @__name = __Column("Cari Adı", "CARI_ADI");
            @__name.ItemStyle.BackColor = __yellow;
            this.dlItems.Columns.Add(@__name);
            this.dlItems.Columns.Add(__Column("Cari Kodu", "CARI_KODU"));
            this.dlItems.Columns.Add(__Column("Fatura Tarihi", "FATURA_TARIHI"));
            this.dlItems.Columns.Add(__Column("Fatura No", "ACIKLAMA"));
            this.dlItems.Columns.Add(__Column("Vade Tarihi", "VADETARIHI"));
            global::System.Web.UI.WebControls.BoundColumn @__amount = __Column("Fatura Tutarı", "TUTAR");
            @__amount.DataFormatString = "{0:#,#.##}";
            this.dlItems.Columns.Add(@__amount);
            this.dlItems.ItemDataBound += new global::System.Web.UI.WebControls.DataGridItemEventHandler(this.ItemBound);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__summary = __Cell(null, "\r\n                    ", this.tOzet);
            ((global::System.Web.UI.IParserAccessor)(@__summary)).AddParsedSubObject(this.btnDet);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__grid = __Cell(null, "\r\n                    <br />\r\n                    ", this.dlItems);
            ((global::System.Web.UI.IParserAccessor)(@__grid)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                "));
            this.tGrid = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tGrid.ID = "tGrid";
            this.tGrid.Width = "100%";
            this.tGrid.Rows.Add(__Row(@__summary));
            this.tGrid.Rows.Add(__Row(@__grid));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.tGrid);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_quataza_b2b_controls_reportgrids_quatazab2bagingreport_ascx @__ctrl)
        {
            this.upItems = new global::System.Web.UI.UpdatePanel();
            this.upItems.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlupItems));
            this.upItems.ID = "upItems";
            this.upItems.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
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
