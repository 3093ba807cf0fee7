public partial class QuatazaB2BInvoicesReport
{
    protected global::System.Web.UI.UpdatePanel upItems;
    protected global::System.Web.UI.WebControls.DataGrid dlItems;
}

namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BInvoicesReport.ascx
    /// (QuatazaB2BInvoicesReport.ascx): the conditional update panel upItems holding the invoice grid dlItems
    /// with its dealer, invoice and total columns and the detail link.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_reportgrids_quatazab2binvoicesreport_ascx : global::QuatazaB2BInvoicesReport
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_reportgrids_quatazab2binvoicesreport_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BInvoicesReport.ascx";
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
            global::System.Web.UI.WebControls.BoundColumn @__first = __Column("Bayi Adı", "BAYI_ADI", null);
            @__first.ItemStyle.BackColor = global::System.Drawing.ColorTranslator.FromHtml("#fcee35");
            @__ctrl.Columns.Add(@__first);
            @__ctrl.Columns.Add(__Column("Bayi Kodu", "BAYI_KODU", null));
            @__ctrl.Columns.Add(__Column("Fatura Tarihi", "YARATMA_TARIHI", "{0:d}"));
            @__ctrl.Columns.Add(__Column("Quataza Fatura No", "FATURA_BELGESI", null));
            @__ctrl.Columns.Add(__Column("Teslim Alan Kodu", "TESLIM_ALAN_KODU", null));
            @__ctrl.Columns.Add(__Column("Teslim Alan Adı", "TESLIM_ALAN_ADI", null));
            @__ctrl.Columns.Add(__Column("Genel Toplam", "GENEL_TOPLAM", "{0:#,0.##}"));
            @__ctrl.Columns.Add(__Column("Vade", "VADE", null));
            global::System.Web.UI.WebControls.HyperLinkColumn @__link = new global::System.Web.UI.WebControls.HyperLinkColumn();
            @__link.DataNavigateUrlFormatString = "~/Customization/Quataza/B2B/QuatazaInvoiceSummary.aspx?id={0}";
            @__link.DataNavigateUrlField = "FATURA_BELGESI";
            @__link.Text = "Detay İzle";
            @__link.Target = "_blank";
            @__ctrl.Columns.Add(@__link);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            @__ctrl.HeaderStyle.Height = global::System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.HeaderStyle.BackColor = global::System.Drawing.ColorTranslator.FromHtml("#fcee35");
            @__ctrl.HeaderStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            @__ctrl.ItemDataBound += new global::System.Web.UI.WebControls.DataGridItemEventHandler(this.ItemBound);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_quataza_b2b_controls_reportgrids_quatazab2binvoicesreport_ascx @__ctrl)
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
