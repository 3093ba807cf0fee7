namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BProgressPaymentReport.ascx, built
    /// from its markup: the premium type label, the tGrid table of the three premium bands, the rest and the total (a
    /// label a value cell) and the hidden explanation label, in an update panel.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_reportgrids_quatazab2bprogresspaymentreport_ascx : global::QuatazaB2BProgressPaymentReport {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_reportgrids_quatazab2bprogresspaymentreport_ascx() {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BProgressPaymentReport.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label @__BuildLabel(string id) {
            Label @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Attributes["style"] = "font-weight:normal;";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow @__AddRow(string style) {
            HtmlTableRow @__row = new HtmlTableRow();
            @__row.Attributes["style"] = style;
            this.tGrid.Rows.Add(@__row);
            return @__row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void @__AddCell(HtmlTableRow row, string tagName, string style, Control content) {
            HtmlTableCell @__cell = new HtmlTableCell(tagName);
            if (style != null)
                @__cell.Attributes["style"] = style;
            ((IParserAccessor)(@__cell)).AddParsedSubObject(content);
            row.Cells.Add(@__cell);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlItems(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.lblPrimTip = new Label();
            this.lblPrimTip.TemplateControl = this;
            this.lblPrimTip.ApplyStyleSheetSkin(this.Page);
            this.lblPrimTip.ID = "lblPrimTip";
            this.lblPrimTip.Attributes["style"] = "text-decoration:underline;";
            this.tGrid = new HtmlTable();
            this.tGrid.ID = "tGrid";
            this.tGrid.CellPadding = 0;
            this.tGrid.CellSpacing = 0;
            this.tGrid.Border = 1;
            this.tGrid.Attributes["style"] = "border-collapse:collapse;";
            HtmlTableRow @__row;
            @__row = @__AddRow("height:50px; text-align:center; vertical-align:middle; font-weight:bold; ");
            @__AddCell(@__row, "th", "background-color:#FCEE35;", new LiteralControl(""));
            @__AddCell(@__row, "th", "background-color:#FCEE35;", new LiteralControl("Hedef Ciro"));
            @__AddCell(@__row, "th", "background-color:#FCEE35;", new LiteralControl("Prim %"));
            @__AddCell(@__row, "th", "background-color:#FCEE35;", new LiteralControl("Faturalanan<br />Toplam Ciro (000) TL"));
            @__AddCell(@__row, "th", "background-color:#FCEE35;", new LiteralControl("Gerçekleşen Prim<br />(000) TL"));
            @__row = @__AddRow("height:30px; text-align:center; vertical-align:middle;");
            @__AddCell(@__row, "td", "width:100px;background-color:#FCEE35;", new LiteralControl("<b>1. Dilim</b>"));
            this.Label1 = this.@__BuildLabel("Label1");
            @__AddCell(@__row, "td", "width:100px;", this.Label1);
            this.Label2 = this.@__BuildLabel("Label2");
            @__AddCell(@__row, "td", "width:100px;", this.Label2);
            this.Label3 = this.@__BuildLabel("Label3");
            @__AddCell(@__row, "td", "width:200px;", this.Label3);
            this.Label4 = this.@__BuildLabel("Label4");
            @__AddCell(@__row, "td", "width:200px;", this.Label4);
            @__row = @__AddRow("height:30px; text-align:center; vertical-align:middle;");
            @__AddCell(@__row, "td", "background-color:#FCEE35;", new LiteralControl("<b>2. Dilim</b>"));
            this.Label5 = this.@__BuildLabel("Label5");
            @__AddCell(@__row, "td", null, this.Label5);
            this.Label6 = this.@__BuildLabel("Label6");
            @__AddCell(@__row, "td", null, this.Label6);
            this.Label7 = this.@__BuildLabel("Label7");
            @__AddCell(@__row, "td", null, this.Label7);
            this.Label8 = this.@__BuildLabel("Label8");
            @__AddCell(@__row, "td", null, this.Label8);
            @__row = @__AddRow("height:30px; text-align:center; vertical-align:middle;");
            @__AddCell(@__row, "td", "background-color:#FCEE35;", new LiteralControl("<b>3. Dilim</b>"));
            this.Label9 = this.@__BuildLabel("Label9");
            @__AddCell(@__row, "td", null, this.Label9);
            this.Label10 = this.@__BuildLabel("Label10");
            @__AddCell(@__row, "td", null, this.Label10);
            this.Label11 = this.@__BuildLabel("Label11");
            @__AddCell(@__row, "td", null, this.Label11);
            this.Label12 = this.@__BuildLabel("Label12");
            @__AddCell(@__row, "td", null, this.Label12);
            @__row = @__AddRow("height:30px; text-align:center; vertical-align:middle;");
            @__AddCell(@__row, "td", "background-color:#FCEE35;", new LiteralControl("<b>Artan</b>"));
            @__AddCell(@__row, "td", null, new LiteralControl(""));
            this.Label13 = this.@__BuildLabel("Label13");
            @__AddCell(@__row, "td", null, this.Label13);
            this.Label14 = this.@__BuildLabel("Label14");
            @__AddCell(@__row, "td", null, this.Label14);
            this.Label15 = this.@__BuildLabel("Label15");
            @__AddCell(@__row, "td", null, this.Label15);
            @__row = @__AddRow("height:50px; text-align:center; vertical-align:middle; font-weight:bold;");
            @__AddCell(@__row, "td", "background-color:#FCEE35;", new LiteralControl("<b>Toplam</b>"));
            this.Label16 = this.@__BuildLabel("Label16");
            @__AddCell(@__row, "td", null, this.Label16);
            @__AddCell(@__row, "td", null, new LiteralControl(""));
            this.Label17 = this.@__BuildLabel("Label17");
            @__AddCell(@__row, "td", null, this.Label17);
            this.Label18 = this.@__BuildLabel("Label18");
            @__AddCell(@__row, "td", null, this.Label18);
            this.lblAcik = new Label();
            this.lblAcik.TemplateControl = this;
            this.lblAcik.ApplyStyleSheetSkin(this.Page);
            this.lblAcik.ID = "lblAcik";
            this.lblAcik.Visible = false;
            this.lblAcik.Attributes["style"] = "font-weight:bold; margin-left:10px;";
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        <br />\r\n        <br />\r\n        "));
            @__parser.AddParsedSubObject(this.lblPrimTip);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        <br />\r\n        <br />\r\n        "));
            @__parser.AddParsedSubObject(this.tGrid);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        <br />\r\n        "));
            @__parser.AddParsedSubObject(this.lblAcik);
            @__parser.AddParsedSubObject(new LiteralControl("   \r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_quataza_b2b_controls_reportgrids_quatazab2bprogresspaymentreport_ascx @__ctrl) {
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
