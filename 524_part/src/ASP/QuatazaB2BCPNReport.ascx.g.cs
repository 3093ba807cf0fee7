namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BCPNReport.ascx (the cheque and
    /// note grid of QuatazaReport.aspx): the update panel upItems with the data grid dlItems and its bound columns.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_reportgrids_quatazab2bcpnreport_ascx : global::QuatazaB2BCPNReport
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_reportgrids_quatazab2bcpnreport_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BCPNReport.ascx";
        }

        /// <summary>Centred, unwrapped cells of the grid's item styles.</summary>
        private static void __BuildControlItemStyle(global::System.Web.UI.WebControls.TableItemStyle style)
        {
            style.Wrap = false;
            style.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            style.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
        }

        private void __BuildControlPanelContent(global::System.Web.UI.Control @__container)
        {
            this.dlItems = new global::System.Web.UI.WebControls.DataGrid();
            this.dlItems.ApplyStyleSheetSkin(this.Page);
            this.dlItems.ID = "dlItems";
            this.dlItems.GridLines = global::System.Web.UI.WebControls.GridLines.Both;
            this.dlItems.AllowPaging = false;
            this.dlItems.AllowSorting = false;
            this.dlItems.AutoGenerateColumns = false;
            this.dlItems.CellPadding = 5;
            this.dlItems.UseAccessibleHeader = true;
            this.dlItems.ItemDataBound += new global::System.Web.UI.WebControls.DataGridItemEventHandler(this.ItemBound);
            __BuildControlItemStyle(this.dlItems.AlternatingItemStyle);
            __BuildControlItemStyle(this.dlItems.ItemStyle);
            global::System.Drawing.Color @__yellow = global::System.Drawing.ColorTranslator.FromHtml("#FCEE35");
            this.dlItems.HeaderStyle.Height = global::System.Web.UI.WebControls.Unit.Pixel(20);
            this.dlItems.HeaderStyle.BackColor = @__yellow;
            this.dlItems.HeaderStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            this.dlItems.HeaderStyle.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            // Header text, data field and format string of each column, in the markup's order.
            string[] @__columns = new string[] {
                "Müşteri Adı", "CARI_ISIM", null, "Müşteri Kodu", "ID_COSTOMER", null, "Belge No", "DOCUMENT_NO", null,
                "Kalem", "ITEM", null, "Yıl", "YEAR", null, "İş Alanı", "BUSA", null, "Hedef Portföy", "TGT_PORTF", null,
                "Referans", "REFERENCE", null, "Belge Başlığı Metni", "DOCUMENT_HEADER_TEXT", null,
                "Vade Tarihi", "DUE_ON", "{0:d}", "Düzenleme Tarihi", "ISSUE_DATE", "{0:d}", "Tutar", "MIKTAR", "{0:#,0.##}",
                "Para Birimi", "CRCY", null, "Tutar (Ulusal Para Birimi)", "LOKAL_MIKTAR", "{0:#,0.##}",
                "Ulusal Para Birimi (UPB)", "LCURR", null, "Kayıt Tarihi", "PSTNG_DATE", "{0:d}", "Vade Tarihi", "DUE_DATE", "{0:d}",
                "Tayin", "ASSIGNMENT", null, "Vadesiz Senet", "DEMAND_BL", null, "Senet Durumu", "BILL_EX_STAT", null,
                "Kabul Edildi", "ACCEPTED", null, "Senet Protesto Göstergesi", "BILL_PROTEST", null };
            for (int i = 0; i < @__columns.Length; i += 3)
            {
                global::System.Web.UI.WebControls.BoundColumn @__column = new global::System.Web.UI.WebControls.BoundColumn();
                @__column.HeaderText = @__columns[i];
                @__column.DataField = @__columns[i + 1];
                if (@__columns[i + 2] != null)
                    @__column.DataFormatString = @__columns[i + 2];
                // The customer name and code columns are shaded like the header.
                if (i < 6)
                    @__column.ItemStyle.BackColor = @__yellow;
                this.dlItems.Columns.Add(@__column);
            }
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.dlItems);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_quataza_b2b_controls_reportgrids_quatazab2bcpnreport_ascx @__ctrl)
        {
            this.upItems = new global::System.Web.UI.UpdatePanel();
            this.upItems.ID = "upItems";
            this.upItems.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upItems.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlPanelContent);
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
