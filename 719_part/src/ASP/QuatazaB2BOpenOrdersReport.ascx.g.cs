namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BOpenOrdersReport.ascx, built
    /// from its markup as its invoice report sibling: the conditional update panel upItems holding the open order
    /// grid dlItems with its dealer, order and total columns and the detail link.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_reportgrids_quatazab2bopenordersreport_ascx : global::QuatazaB2BOpenOrdersReport
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_reportgrids_quatazab2bopenordersreport_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BOpenOrdersReport.ascx";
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
            @__ctrl.AlternatingItemStyle.Wrap = false;
            @__ctrl.AlternatingItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.AlternatingItemStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            @__ctrl.HeaderStyle.Height = global::System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.HeaderStyle.BackColor = global::System.Drawing.ColorTranslator.FromHtml("#FCEE35");
            @__ctrl.HeaderStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            global::System.Web.UI.WebControls.BoundColumn @__first = __Column("Bayi Adı", "BAYI_ADI", null);
            @__first.ItemStyle.BackColor = global::System.Drawing.ColorTranslator.FromHtml("#FCEE35");
            @__ctrl.Columns.Add(@__first);
            @__ctrl.Columns.Add(__Column("Bayi Kodu", "BAYI_KODU", null));
            @__ctrl.Columns.Add(__Column("Belge Tarihi", "BELGE_TARIHI", "{0:d}"));
            @__ctrl.Columns.Add(__Column("Bayi Sipariş No", "SAS_NO", null));
            @__ctrl.Columns.Add(__Column("Teslim Alan Adı", "TESLIM_ALAN_ADI", null));
            @__ctrl.Columns.Add(__Column("Teslimat Şekli", "SEVKIYAT_ONKOSULU", null));
            @__ctrl.Columns.Add(__Column("Genel Toplam", "TOPLAM", "{0:#,0.##}"));
            global::System.Web.UI.WebControls.HyperLinkColumn @__link = new global::System.Web.UI.WebControls.HyperLinkColumn();
            @__link.DataNavigateUrlFormatString = "~/Customization/Quataza/B2B/QuatazaOrderSummary.aspx?id={0}";
            @__link.DataNavigateUrlField = "SAS_NO";
            @__link.Text = "Detay İzle";
            @__link.Target = "_blank";
            @__ctrl.Columns.Add(@__link);
            @__ctrl.ItemDataBound += new global::System.Web.UI.WebControls.DataGridItemEventHandler(this.ItemBound);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_quataza_b2b_controls_reportgrids_quatazab2bopenordersreport_ascx @__ctrl)
        {
            global::System.Web.UI.UpdatePanel @__panel = new global::System.Web.UI.UpdatePanel();
            this.upItems = @__panel;
            @__panel.ID = "upItems";
            @__panel.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__panel.ContentTemplateContainer.Controls.Add(this.__BuildControldlItems());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__panel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
