namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BDealerSalesReport.ascx, built from
    /// its markup: in an update panel, the tGrid table whose cell holds the dUser block of the five dealer grids and the
    /// wide grid of all dealers; every grid has the same item and header styles and only bound columns.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_reportgrids_quatazab2bdealersalesreport_ascx : global::QuatazaB2BDealerSalesReport {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_reportgrids_quatazab2bdealersalesreport_ascx() {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BDealerSalesReport.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DataGrid @__BuildGrid(string id, Unit width, bool cellPadding) {
            DataGrid @__ctrl = new DataGrid();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.GridLines = GridLines.Both;
            @__ctrl.AllowPaging = false;
            @__ctrl.AllowSorting = false;
            @__ctrl.Width = width;
            @__ctrl.AutoGenerateColumns = false;
            if (cellPadding)
                @__ctrl.CellPadding = 5;
            @__ctrl.UseAccessibleHeader = true;
            @__ctrl.AlternatingItemStyle.Wrap = false;
            @__ctrl.AlternatingItemStyle.HorizontalAlign = HorizontalAlign.Center;
            @__ctrl.AlternatingItemStyle.VerticalAlign = VerticalAlign.Middle;
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            @__ctrl.ItemStyle.VerticalAlign = VerticalAlign.Middle;
            @__ctrl.HeaderStyle.Height = new Unit(20, UnitType.Pixel);
            @__ctrl.HeaderStyle.BackColor = global::System.Drawing.ColorTranslator.FromHtml("#FCEE35");
            @__ctrl.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            @__ctrl.HeaderStyle.VerticalAlign = VerticalAlign.Middle;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static BoundColumn @__AddColumn(DataGrid grid, string headerText, string dataField, string dataFormatString) {
            BoundColumn @__column = new BoundColumn();
            @__column.HeaderText = headerText;
            @__column.DataField = dataField;
            if (dataFormatString != null)
                @__column.DataFormatString = dataFormatString;
            grid.Columns.Add(@__column);
            return @__column;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlItems(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            BoundColumn @__column;
            this.dlItems1 = this.@__BuildGrid("dlItems1", new Unit(700, UnitType.Pixel), true);
            this.dlItems1.ItemCreated += new DataGridItemEventHandler(this.ItemCreated1);
            @__column = @__AddColumn(this.dlItems1, "Ton", "GECEN_YIL_BU_AY_TON", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems1, "Ciro (000 TL)", "GECEN_YIL_BU_AY_TUTAR", "{0:#,#.##}");
            @__column.HeaderStyle.Wrap = false;
            @__column = @__AddColumn(this.dlItems1, "Ton", "BU_AY_TON", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems1, "Ciro (000 TL)", "BU_AY_TUTAR", "{0:#,#.##}");
            @__column.HeaderStyle.Wrap = false;
            @__column = @__AddColumn(this.dlItems1, "Ton", "DEGISIM_ORANI_TON", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems1, "Ciro (000 TL)", "DEGISIM_ORANI_TUTAR", "{0:#,#.##%}");
            @__column.HeaderStyle.Wrap = false;
            this.dlItems2 = this.@__BuildGrid("dlItems2", new Unit(700, UnitType.Pixel), true);
            this.dlItems2.ItemCreated += new DataGridItemEventHandler(this.ItemCreated2);
            @__column = @__AddColumn(this.dlItems2, "Ton", "KUMULE_GECEN_YIL_TON", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems2, "Ciro (000 TL)", "KUMULE_GECEN_YIL_TUTAR", "{0:#,#.##}");
            @__column.HeaderStyle.Wrap = false;
            @__column = @__AddColumn(this.dlItems2, "Ton", "KUMULE_BU_YIL_TON", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems2, "Ciro (000 TL)", "KUMULE_BU_YIL_TUTAR", "{0:#,#.##}");
            @__column.HeaderStyle.Wrap = false;
            @__column = @__AddColumn(this.dlItems2, "Ton", "KUMULE_YIL_DEGISIM_ORAN_TON", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems2, "Ciro (000 TL)", "KUMULE_YIL_DEGISIM_ORAN_TUTAR", "{0:#,#.##%}");
            @__column.HeaderStyle.Wrap = false;
            this.dlItems3 = this.@__BuildGrid("dlItems3", new Unit(700, UnitType.Pixel), false);
            this.dlItems3.ItemCreated += new DataGridItemEventHandler(this.ItemCreated3);
            @__column = @__AddColumn(this.dlItems3, "<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>A,B</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Dış, İç Cephe Boya ve<br />Kaplamaları</b></td></tr></table>", "KUMULE_GECEN_YIL_AB", "{0:#,0.##}");
            @__column = @__AddColumn(this.dlItems3, "<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>C</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Seramik Yap. ve<br />Derz Dolguları</b></td></tr></table>", "KUMULE_GECEN_YIL_C", "{0:#,0.##}");
            @__column = @__AddColumn(this.dlItems3, "<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>D,P</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Su İzolasyonu,<br />Tamir<br />Tesviye Harçları ve<br />Mastikler</b></td></tr></table>", "KUMULE_GECEN_YIL_D", "{0:#,0.##}");
            @__column = @__AddColumn(this.dlItems3, "<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>E</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Mantolama<br >Yapıştırıcıları, Sıvaları<br />ve Aksesuarları</b></td></tr></table>", "KUMULE_GECEN_YIL_E", "{0:#,0.##}");
            @__column = @__AddColumn(this.dlItems3, "<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>F</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Zemin Sertleştiricileri<br />ve Kaplamaları</b></td></tr></table>", "KUMULE_GECEN_YIL_F", "{0:#,0.##}");
            @__column = @__AddColumn(this.dlItems3, "<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>TOPLAM</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Bütün<br />Ürünler</b></td></tr></table>", "GECEN_YIL_TOPLAM", "{0:#,0.##}");
            this.dlItems4 = this.@__BuildGrid("dlItems4", new Unit(700, UnitType.Pixel), true);
            this.dlItems4.ItemCreated += new DataGridItemEventHandler(this.ItemCreated4);
            @__column = @__AddColumn(this.dlItems4, "<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>A,B</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Dış, İç Cephe Boya ve<br />Kaplamaları</b></td></tr></table>", "KUMULE_BU_YIL_AB", "{0:#,0.##}");
            @__column = @__AddColumn(this.dlItems4, "<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>C</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Seramik Yap. ve<br />Derz Dolguları</b></td></tr></table>", "KUMULE_BU_YIL_C", "{0:#,0.##}");
            @__column = @__AddColumn(this.dlItems4, "<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>D,P</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Su İzolasyonu,<br />Tamir<br />Tesviye Harçları ve<br />Mastikler</b></td></tr></table>", "KUMULE_BU_YIL_D", "{0:#,0.##}");
            @__column = @__AddColumn(this.dlItems4, "<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>E</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Mantolama<br >Yapıştırıcıları, Sıvaları<br />ve Aksesuarları</b></td></tr></table>", "KUMULE_BU_YIL_E", "{0:#,0.##}");
            @__column = @__AddColumn(this.dlItems4, "<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>F</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Zemin Sertleştiricileri<br />ve Kaplamaları</b></td></tr></table>", "KUMULE_BU_YIL_F", "{0:#,0.##}");
            @__column = @__AddColumn(this.dlItems4, "<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>TOPLAM</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Bütün<br />Ürünler</b></td></tr></table>", "BU_YIL_TOPLAM", "{0:#,0.##}");
            this.dlItems5 = this.@__BuildGrid("dlItems5", new Unit(700, UnitType.Pixel), true);
            this.dlItems5.ItemCreated += new DataGridItemEventHandler(this.ItemCreated5);
            @__column = @__AddColumn(this.dlItems5, "A,B", "KUMULE_ORAN_AB", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems5, "C", "KUMULE_ORAN_C", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems5, "D,P", "KUMULE_ORAN_D", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems5, "E", "KUMULE_ORAN_E", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems5, "F", "KUMULE_ORAN_F", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems5, "TOPLAM", "KUMULE_ORAN_TOPLAM", "{0:#,0.##%}");
            this.dUser = new HtmlGenericControl("div");
            this.dUser.ID = "dUser";
            IParserAccessor @__user = ((IParserAccessor)(this.dUser));
            @__user.AddParsedSubObject(new LiteralControl("\r\n                        "));
            @__user.AddParsedSubObject(this.dlItems1);
            @__user.AddParsedSubObject(new LiteralControl("\r\n                        <br />\r\n                        "));
            @__user.AddParsedSubObject(this.dlItems2);
            @__user.AddParsedSubObject(new LiteralControl("\r\n                        <br />\r\n                        "));
            @__user.AddParsedSubObject(this.dlItems3);
            @__user.AddParsedSubObject(new LiteralControl("\r\n                        <br />\r\n                        "));
            @__user.AddParsedSubObject(this.dlItems4);
            @__user.AddParsedSubObject(new LiteralControl("\r\n                        <br />\r\n                        "));
            @__user.AddParsedSubObject(this.dlItems5);
            @__user.AddParsedSubObject(new LiteralControl("\r\n                    "));
            this.dlItems = this.@__BuildGrid("dlItems", new Unit(2500, UnitType.Pixel), true);
            this.dlItems.ItemCreated += new DataGridItemEventHandler(this.ItemCreated);
            this.dlItems.ItemDataBound += new DataGridItemEventHandler(this.ItemBound);
            @__column = @__AddColumn(this.dlItems, "Cari İsim", "CARI_ISIM", null);
            @__column.ItemStyle.BackColor = global::System.Drawing.ColorTranslator.FromHtml("#FCEE35");
            @__column = @__AddColumn(this.dlItems, "Dış, İç Cephe Boya ve<br />Kaplamaları", "KUMULE_GECEN_YIL_AB", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems, "Seramik Yap. ve Derz<br />Dolguları", "KUMULE_GECEN_YIL_C", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems, "Su İzolasyonu, Tamir<br/>Tesviye Harçları ve<br/>Mastikler", "KUMULE_GECEN_YIL_D", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems, "Mantaloma<br />Yapıştırıcıları, Sıvaları<br />ve Aksesuarları", "KUMULE_GECEN_YIL_E", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems, "Zemin Sertleştiricileri ve<br />Kaplamaları", "KUMULE_GECEN_YIL_F", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems, "Bütün Ürünler", "GECEN_YIL_TOPLAM", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems, "Dış, İç Cephe Boya ve<br />Kaplamaları", "KUMULE_BU_YIL_AB", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems, "Seramik Yap. ve Derz<br />Dolguları", "KUMULE_BU_YIL_C", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems, "Su İzolasyonu, Tamir<br/>Tesviye Harçları ve<br/>Mastikler", "KUMULE_BU_YIL_D", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems, "Mantaloma<br />Yapıştırıcıları, Sıvaları<br />ve Aksesuarları", "KUMULE_BU_YIL_E", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems, "Zemin Sertleştiricileri ve<br />Kaplamaları", "KUMULE_BU_YIL_F", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems, "Bütün Ürünler", "BU_YIL_TOPLAM", "{0:#,#.##}");
            @__column = @__AddColumn(this.dlItems, "A,B", "KUMULE_ORAN_AB", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems, "C", "KUMULE_ORAN_C", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems, "D,P", "KUMULE_ORAN_D", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems, "E", "KUMULE_ORAN_E", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems, "F", "KUMULE_ORAN_F", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems, "TOPLAM", "KUMULE_ORAN_TOPLAM", "{0:#,#.##%}");
            @__column = @__AddColumn(this.dlItems, "Ton", "KUMULE_BU_YIL_TON", "{0:#,#.##}");
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ciro (000 TL)", "KUMULE_BU_YIL_TUTAR", "{0:#,#.##}");
            @__column.HeaderStyle.Wrap = false;
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ton", "KUMULE_GECEN_YIL_TON", "{0:#,#.##}");
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ciro (000 TL)", "KUMULE_GECEN_YIL_TUTAR", "{0:#,#.##}");
            @__column.HeaderStyle.Wrap = false;
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ton", "KUMULE_YIL_DEGISIM_ORAN_TON", "{0:#,#.##%}");
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ciro (000 TL)", "KUMULE_YIL_DEGISIM_ORAN_TUTAR", "{0:#,#.##%}");
            @__column.HeaderStyle.Wrap = false;
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ton", "GECEN_YIL_TON", "{0:#,#.##}");
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ciro (000 TL)", "GECEN_YIL_TUTAR", "{0:#,#.##}");
            @__column.HeaderStyle.Wrap = false;
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ton", "BU_AY_TON", "{0:#,#.##}");
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ciro (000 TL)", "BU_AY_TUTAR", "{0:#,#.##}");
            @__column.HeaderStyle.Wrap = false;
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ton", "GECEN_YIL_BU_AY_TON", "{0:#,#.##}");
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ciro (000 TL)", "GECEN_YIL_BU_AY_TUTAR", "{0:#,#.##}");
            @__column.HeaderStyle.Wrap = false;
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ton", "DEGISIM_ORANI_TON", "{0:#,#.##%}");
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            @__column = @__AddColumn(this.dlItems, "Ciro (000 TL)", "DEGISIM_ORANI_TUTAR", "{0:#,#.##%}");
            @__column.HeaderStyle.Wrap = false;
            @__column.HeaderStyle.Width = new Unit(60, UnitType.Pixel);
            this.tGrid = new HtmlTable();
            this.tGrid.ID = "tGrid";
            HtmlTableRow @__row = new HtmlTableRow();
            HtmlTableCell @__cell = new HtmlTableCell("td");
            IParserAccessor @__cellParser = ((IParserAccessor)(@__cell));
            @__cellParser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            @__cellParser.AddParsedSubObject(this.dUser);
            @__cellParser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            @__cellParser.AddParsedSubObject(this.dlItems);
            @__cellParser.AddParsedSubObject(new LiteralControl("\r\n                "));
            @__row.Cells.Add(@__cell);
            this.tGrid.Rows.Add(@__row);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.tGrid);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_quataza_b2b_controls_reportgrids_quatazab2bdealersalesreport_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.upItems = new UpdatePanel();
            this.upItems.TemplateControl = this;
            this.upItems.ID = "upItems";
            this.upItems.UpdateMode = UpdatePanelUpdateMode.Conditional;
            this.upItems.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlItems));
            @__parser.AddParsedSubObject(this.upItems);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
