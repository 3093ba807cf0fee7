namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CrmComplaintSummaryChart.ascx, built from its markup (631_part/src/CrmComplaintSummaryChart.ascx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcomplaintsummarychart_ascx : global::NUserControls_NPTemelSet_CRM_CrmComplaintSummaryChart {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_crmcomplaintsummarychart_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmComplaintSummaryChart.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.WebUI.UltraWebChart.UltraChart __BuildControlchartComplaintSum() {
            global::Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebChart.UltraChart();
            this.chartComplaintSum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chartComplaintSum";
            @__ctrl.BackgroundImageFileName = "";
            @__ctrl.Border.Color = global::System.Drawing.ColorTranslator.FromHtml("Black");
            @__ctrl.Border.Thickness = 0;
            @__ctrl.ChartType = global::Infragistics.UltraChart.Shared.Styles.ChartType.PieChart3D;
            @__ctrl.EmptyChartText = "Data Not Available. Please call UltraChart.Data.DataBind() after setting valid Data.DataSource";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(172D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "direction: ltr");
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(391D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Transform3D.Scale = 70F;
            @__ctrl.Tooltips.Font.Bold = false;
            @__ctrl.Tooltips.Font.Italic = false;
            @__ctrl.Tooltips.Font.Overline = false;
            @__ctrl.Tooltips.Font.Strikeout = false;
            @__ctrl.Tooltips.Font.Underline = false;
            @__ctrl.Border.Thickness = 0;
            @__ctrl.Data.SwapRowsAndColumns = true;
            @__ctrl.Data.UseRowLabelsColumn = true;
            @__ctrl.ColorModel.AlphaLevel = (byte)255;
            @__ctrl.ColorModel.ColorBegin = global::System.Drawing.ColorTranslator.FromHtml("Pink");
            @__ctrl.ColorModel.ColorEnd = global::System.Drawing.ColorTranslator.FromHtml("DarkRed");
            @__ctrl.ColorModel.ModelStyle = global::Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            @__ctrl.Axis.PE.ElementType = global::Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            @__ctrl.Axis.PE.Fill = global::System.Drawing.ColorTranslator.FromHtml("Cornsilk");
            @__ctrl.Axis.X.LineThickness = 1;
            @__ctrl.Axis.X.TickmarkInterval = 10D;
            @__ctrl.Axis.X.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Axis.X.Visible = false;
            @__ctrl.Axis.X.MajorGridLines.AlphaLevel = (byte)255;
            @__ctrl.Axis.X.MajorGridLines.Color = global::System.Drawing.ColorTranslator.FromHtml("Gainsboro");
            @__ctrl.Axis.X.MajorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Axis.X.MajorGridLines.Thickness = 1;
            @__ctrl.Axis.X.MajorGridLines.Visible = true;
            @__ctrl.Axis.X.MinorGridLines.AlphaLevel = (byte)255;
            @__ctrl.Axis.X.MinorGridLines.Color = global::System.Drawing.ColorTranslator.FromHtml("LightGray");
            @__ctrl.Axis.X.MinorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Axis.X.MinorGridLines.Thickness = 1;
            @__ctrl.Axis.X.MinorGridLines.Visible = false;
            @__ctrl.Axis.X.Labels.Font = ((global::System.Drawing.Font)(new global::System.Drawing.FontConverter().ConvertFromInvariantString("Verdana, 7pt")));
            @__ctrl.Axis.X.Labels.FontColor = global::System.Drawing.ColorTranslator.FromHtml("DimGray");
            @__ctrl.Axis.X.Labels.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Axis.X.Labels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.Axis.X.Labels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Axis.X.Labels.Visible = false;
            @__ctrl.Axis.X.Labels.SeriesLabels.Font = ((global::System.Drawing.Font)(new global::System.Drawing.FontConverter().ConvertFromInvariantString("Verdana, 7pt")));
            @__ctrl.Axis.X.Labels.SeriesLabels.FontColor = global::System.Drawing.ColorTranslator.FromHtml("DimGray");
            @__ctrl.Axis.X.Labels.SeriesLabels.FormatString = "";
            @__ctrl.Axis.X.Labels.SeriesLabels.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.Axis.X.Labels.SeriesLabels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.Axis.X.Labels.SeriesLabels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Axis.X.Labels.SeriesLabels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            @__ctrl.Axis.X.Labels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            @__ctrl.Axis.Y.LineThickness = 1;
            @__ctrl.Axis.Y.TickmarkInterval = 100D;
            @__ctrl.Axis.Y.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Axis.Y.Visible = false;
            @__ctrl.Axis.Y.MajorGridLines.AlphaLevel = (byte)255;
            @__ctrl.Axis.Y.MajorGridLines.Color = global::System.Drawing.ColorTranslator.FromHtml("Gainsboro");
            @__ctrl.Axis.Y.MajorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Axis.Y.MajorGridLines.Thickness = 1;
            @__ctrl.Axis.Y.MajorGridLines.Visible = true;
            @__ctrl.Axis.Y.MinorGridLines.AlphaLevel = (byte)255;
            @__ctrl.Axis.Y.MinorGridLines.Color = global::System.Drawing.ColorTranslator.FromHtml("LightGray");
            @__ctrl.Axis.Y.MinorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Axis.Y.MinorGridLines.Thickness = 1;
            @__ctrl.Axis.Y.MinorGridLines.Visible = false;
            @__ctrl.Axis.Y.Labels.Font = ((global::System.Drawing.Font)(new global::System.Drawing.FontConverter().ConvertFromInvariantString("Verdana, 7pt")));
            @__ctrl.Axis.Y.Labels.FontColor = global::System.Drawing.ColorTranslator.FromHtml("DimGray");
            @__ctrl.Axis.Y.Labels.HorizontalAlign = global::System.Drawing.StringAlignment.Far;
            @__ctrl.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            @__ctrl.Axis.Y.Labels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.Axis.Y.Labels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Axis.Y.Labels.Visible = false;
            @__ctrl.Axis.Y.Labels.SeriesLabels.Font = ((global::System.Drawing.Font)(new global::System.Drawing.FontConverter().ConvertFromInvariantString("Verdana, 7pt")));
            @__ctrl.Axis.Y.Labels.SeriesLabels.FontColor = global::System.Drawing.ColorTranslator.FromHtml("DimGray");
            @__ctrl.Axis.Y.Labels.SeriesLabels.FormatString = "";
            @__ctrl.Axis.Y.Labels.SeriesLabels.HorizontalAlign = global::System.Drawing.StringAlignment.Far;
            @__ctrl.Axis.Y.Labels.SeriesLabels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.Axis.Y.Labels.SeriesLabels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Axis.Y.Labels.SeriesLabels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            @__ctrl.Axis.Y.Labels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            @__ctrl.Axis.Y2.LineThickness = 1;
            @__ctrl.Axis.Y2.TickmarkInterval = 100D;
            @__ctrl.Axis.Y2.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Axis.Y2.Visible = false;
            @__ctrl.Axis.Y2.MajorGridLines.AlphaLevel = (byte)255;
            @__ctrl.Axis.Y2.MajorGridLines.Color = global::System.Drawing.ColorTranslator.FromHtml("Gainsboro");
            @__ctrl.Axis.Y2.MajorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Axis.Y2.MajorGridLines.Thickness = 1;
            @__ctrl.Axis.Y2.MajorGridLines.Visible = true;
            @__ctrl.Axis.Y2.MinorGridLines.AlphaLevel = (byte)255;
            @__ctrl.Axis.Y2.MinorGridLines.Color = global::System.Drawing.ColorTranslator.FromHtml("LightGray");
            @__ctrl.Axis.Y2.MinorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Axis.Y2.MinorGridLines.Thickness = 1;
            @__ctrl.Axis.Y2.MinorGridLines.Visible = false;
            @__ctrl.Axis.Y2.Labels.Font = ((global::System.Drawing.Font)(new global::System.Drawing.FontConverter().ConvertFromInvariantString("Verdana, 7pt")));
            @__ctrl.Axis.Y2.Labels.FontColor = global::System.Drawing.ColorTranslator.FromHtml("Gray");
            @__ctrl.Axis.Y2.Labels.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.Axis.Y2.Labels.ItemFormatString = "";
            @__ctrl.Axis.Y2.Labels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.Axis.Y2.Labels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Axis.Y2.Labels.Visible = false;
            @__ctrl.Axis.Y2.Labels.SeriesLabels.Font = ((global::System.Drawing.Font)(new global::System.Drawing.FontConverter().ConvertFromInvariantString("Verdana, 7pt")));
            @__ctrl.Axis.Y2.Labels.SeriesLabels.FontColor = global::System.Drawing.ColorTranslator.FromHtml("Gray");
            @__ctrl.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            @__ctrl.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.Axis.Y2.Labels.SeriesLabels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.Axis.Y2.Labels.SeriesLabels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            @__ctrl.Axis.Y2.Labels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            @__ctrl.Axis.X2.LineThickness = 1;
            @__ctrl.Axis.X2.TickmarkInterval = 10D;
            @__ctrl.Axis.X2.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Axis.X2.Visible = false;
            @__ctrl.Axis.X2.MajorGridLines.AlphaLevel = (byte)255;
            @__ctrl.Axis.X2.MajorGridLines.Color = global::System.Drawing.ColorTranslator.FromHtml("Gainsboro");
            @__ctrl.Axis.X2.MajorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Axis.X2.MajorGridLines.Thickness = 1;
            @__ctrl.Axis.X2.MajorGridLines.Visible = true;
            @__ctrl.Axis.X2.MinorGridLines.AlphaLevel = (byte)255;
            @__ctrl.Axis.X2.MinorGridLines.Color = global::System.Drawing.ColorTranslator.FromHtml("LightGray");
            @__ctrl.Axis.X2.MinorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Axis.X2.MinorGridLines.Thickness = 1;
            @__ctrl.Axis.X2.MinorGridLines.Visible = false;
            @__ctrl.Axis.X2.Labels.Font = ((global::System.Drawing.Font)(new global::System.Drawing.FontConverter().ConvertFromInvariantString("Verdana, 7pt")));
            @__ctrl.Axis.X2.Labels.FontColor = global::System.Drawing.ColorTranslator.FromHtml("Gray");
            @__ctrl.Axis.X2.Labels.HorizontalAlign = global::System.Drawing.StringAlignment.Far;
            @__ctrl.Axis.X2.Labels.ItemFormatString = "";
            @__ctrl.Axis.X2.Labels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.Axis.X2.Labels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Axis.X2.Labels.Visible = false;
            @__ctrl.Axis.X2.Labels.SeriesLabels.Font = ((global::System.Drawing.Font)(new global::System.Drawing.FontConverter().ConvertFromInvariantString("Verdana, 7pt")));
            @__ctrl.Axis.X2.Labels.SeriesLabels.FontColor = global::System.Drawing.ColorTranslator.FromHtml("Gray");
            @__ctrl.Axis.X2.Labels.SeriesLabels.FormatString = "";
            @__ctrl.Axis.X2.Labels.SeriesLabels.HorizontalAlign = global::System.Drawing.StringAlignment.Far;
            @__ctrl.Axis.X2.Labels.SeriesLabels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.Axis.X2.Labels.SeriesLabels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Axis.X2.Labels.SeriesLabels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            @__ctrl.Axis.X2.Labels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            @__ctrl.Axis.Z.LineThickness = 1;
            @__ctrl.Axis.Z.TickmarkInterval = 0D;
            @__ctrl.Axis.Z.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Axis.Z.Visible = false;
            @__ctrl.Axis.Z.MajorGridLines.AlphaLevel = (byte)255;
            @__ctrl.Axis.Z.MajorGridLines.Color = global::System.Drawing.ColorTranslator.FromHtml("Gainsboro");
            @__ctrl.Axis.Z.MajorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Axis.Z.MajorGridLines.Thickness = 1;
            @__ctrl.Axis.Z.MajorGridLines.Visible = true;
            @__ctrl.Axis.Z.MinorGridLines.AlphaLevel = (byte)255;
            @__ctrl.Axis.Z.MinorGridLines.Color = global::System.Drawing.ColorTranslator.FromHtml("LightGray");
            @__ctrl.Axis.Z.MinorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Axis.Z.MinorGridLines.Thickness = 1;
            @__ctrl.Axis.Z.MinorGridLines.Visible = false;
            @__ctrl.Axis.Z.Labels.Font = ((global::System.Drawing.Font)(new global::System.Drawing.FontConverter().ConvertFromInvariantString("Verdana, 7pt")));
            @__ctrl.Axis.Z.Labels.FontColor = global::System.Drawing.ColorTranslator.FromHtml("DimGray");
            @__ctrl.Axis.Z.Labels.HorizontalAlign = global::System.Drawing.StringAlignment.Far;
            @__ctrl.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Axis.Z.Labels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.Axis.Z.Labels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Axis.Z.Labels.Visible = false;
            @__ctrl.Axis.Z.Labels.SeriesLabels.Font = ((global::System.Drawing.Font)(new global::System.Drawing.FontConverter().ConvertFromInvariantString("Verdana, 7pt")));
            @__ctrl.Axis.Z.Labels.SeriesLabels.FontColor = global::System.Drawing.ColorTranslator.FromHtml("DimGray");
            @__ctrl.Axis.Z.Labels.SeriesLabels.HorizontalAlign = global::System.Drawing.StringAlignment.Far;
            @__ctrl.Axis.Z.Labels.SeriesLabels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.Axis.Z.Labels.SeriesLabels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Axis.Z.Labels.SeriesLabels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            @__ctrl.Axis.Z.Labels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            @__ctrl.Axis.Z2.LineThickness = 1;
            @__ctrl.Axis.Z2.TickmarkInterval = 0D;
            @__ctrl.Axis.Z2.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Axis.Z2.Visible = false;
            @__ctrl.Axis.Z2.MajorGridLines.AlphaLevel = (byte)255;
            @__ctrl.Axis.Z2.MajorGridLines.Color = global::System.Drawing.ColorTranslator.FromHtml("Gainsboro");
            @__ctrl.Axis.Z2.MajorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Axis.Z2.MajorGridLines.Thickness = 1;
            @__ctrl.Axis.Z2.MajorGridLines.Visible = true;
            @__ctrl.Axis.Z2.MinorGridLines.AlphaLevel = (byte)255;
            @__ctrl.Axis.Z2.MinorGridLines.Color = global::System.Drawing.ColorTranslator.FromHtml("LightGray");
            @__ctrl.Axis.Z2.MinorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Axis.Z2.MinorGridLines.Thickness = 1;
            @__ctrl.Axis.Z2.MinorGridLines.Visible = false;
            @__ctrl.Axis.Z2.Labels.Font = ((global::System.Drawing.Font)(new global::System.Drawing.FontConverter().ConvertFromInvariantString("Verdana, 7pt")));
            @__ctrl.Axis.Z2.Labels.FontColor = global::System.Drawing.ColorTranslator.FromHtml("Gray");
            @__ctrl.Axis.Z2.Labels.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.Axis.Z2.Labels.ItemFormatString = "";
            @__ctrl.Axis.Z2.Labels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.Axis.Z2.Labels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Axis.Z2.Labels.Visible = false;
            @__ctrl.Axis.Z2.Labels.SeriesLabels.Font = ((global::System.Drawing.Font)(new global::System.Drawing.FontConverter().ConvertFromInvariantString("Verdana, 7pt")));
            @__ctrl.Axis.Z2.Labels.SeriesLabels.FontColor = global::System.Drawing.ColorTranslator.FromHtml("Gray");
            @__ctrl.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.Axis.Z2.Labels.SeriesLabels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.Axis.Z2.Labels.SeriesLabels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            @__ctrl.Axis.Z2.Labels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            @__ctrl.Legend.BorderThickness = 0;
            @__ctrl.Legend.Visible = true;
            @__ctrl.Legend.AlphaLevel = (byte)187;
            @__ctrl.Legend.SpanPercentage = 40;
            @__ctrl.Legend.BackgroundColor = global::System.Drawing.ColorTranslator.FromHtml("White");
            @__ctrl.Legend.Margins.Bottom = 20;
            @__ctrl.Legend.Margins.Top = 20;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBagExtSummaryChart() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBagExtSummaryChart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LangBagExtSummaryChart";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmcomplaintsummarychart_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlchartComplaintSum());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(this.__BuildControlLangBagExtSummaryChart());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
