namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_crm_crmstatesummaryinfochart_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmstatesummaryinfochart_ascx : global::NUserControls_NPTemelSet_CRM_CrmStateSummaryInfoChart {
        
        private static bool @__initialized;
        
        /// <summary>
        /// nusercontrols_nptemelset_crm_crmstatesummaryinfochart_ascx constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmstatesummaryinfochart_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmStateSummaryInfoChart.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_crmstatesummaryinfochart_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmstatesummaryinfochart_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Italic = true;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_crmcomplaintstatelist_ascx @__BuildControlChartComplaintStateList() {
            global::ASP.nusercontrols_nptemelset_crm_crmcomplaintstatelist_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmcomplaintstatelist_ascx();
            this.ChartComplaintStateList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ChartComplaintStateList";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.nusercontrols_nptemelset_crm_crmcomplaintstatelist_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlChartComplaintStateList();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGStateGrid() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGStateGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGStateGrid";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control2(@__ctrl.HeaderRowStyle);
            this.@__BuildControl__control3(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control4(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Italic = true;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance @__BuildControl__control10() {
            global::Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance();
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.MarginsAppearance @__BuildControl__control12() {
            global::Infragistics.UltraChart.Resources.Appearance.MarginsAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.MarginsAppearance();
            @__ctrl.Left = 460;
            @__ctrl.Top = -95;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.TitleAppearance @__BuildControl__control11() {
            global::Infragistics.UltraChart.Resources.Appearance.TitleAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.TitleAppearance();
            @__ctrl.ClipText = false;
            @__ctrl.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 7.8F, global::System.Drawing.FontStyle.Bold);
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Near;
            global::Infragistics.UltraChart.Resources.Appearance.MarginsAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Margins = @__ctrl1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.MarginsAppearance @__BuildControl__control14() {
            global::Infragistics.UltraChart.Resources.Appearance.MarginsAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.MarginsAppearance();
            @__ctrl.Bottom = 0;
            @__ctrl.Right = -75;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.TitleAppearance @__BuildControl__control13() {
            global::Infragistics.UltraChart.Resources.Appearance.TitleAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.TitleAppearance();
            @__ctrl.ClipText = false;
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = true;
            global::Infragistics.UltraChart.Resources.Appearance.MarginsAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Margins = @__ctrl1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            __ctrl.AlphaLevel = ((byte)(150));
            __ctrl.ColorBegin = global::System.Drawing.Color.Pink;
            __ctrl.ColorEnd = global::System.Drawing.Color.DarkRed;
            __ctrl.ModelStyle = global::Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GradientEffect @__BuildControl__control18() {
            global::Infragistics.UltraChart.Resources.Appearance.GradientEffect @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::Infragistics.UltraChart.Resources.Effects.EffectsCollection __ctrl) {
            global::Infragistics.UltraChart.Resources.Appearance.GradientEffect @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            __ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::Infragistics.UltraChart.Resources.Appearance.EffectsAppearance __ctrl) {
            this.@__BuildControl__control17(__ctrl.Effects);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control20() {
            global::Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.ElementType = global::Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            @__ctrl.Fill = global::System.Drawing.Color.Cornsilk;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control22() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = global::System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control23() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = global::System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__BuildControl__control25() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.Font = new global::System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = global::System.Drawing.Color.DimGray;
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.@__BuildControl__control26(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__BuildControl__control24() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.Font = new global::System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = global::System.Drawing.Color.DimGray;
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.SeriesLabels = @__ctrl1;
            this.@__BuildControl__control27(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__BuildControl__control21() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.LineThickness = 1;
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Visible = true;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.MajorGridLines = @__ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.MinorGridLines = @__ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control24();
            @__ctrl.Labels = @__ctrl3;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control29() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = global::System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control30() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = global::System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__BuildControl__control32() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.Font = new global::System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = global::System.Drawing.Color.DimGray;
            @__ctrl.FormatString = "";
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Far;
            @__ctrl.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.@__BuildControl__control33(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__BuildControl__control31() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.Font = new global::System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = global::System.Drawing.Color.DimGray;
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Far;
            @__ctrl.ItemFormatString = "<DATA_VALUE:00.##>";
            @__ctrl.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            @__ctrl.SeriesLabels = @__ctrl1;
            this.@__BuildControl__control34(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__BuildControl__control28() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.LineThickness = 1;
            @__ctrl.TickmarkInterval = 50D;
            @__ctrl.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Visible = true;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.MajorGridLines = @__ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control30();
            @__ctrl.MinorGridLines = @__ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control31();
            @__ctrl.Labels = @__ctrl3;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control36() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = global::System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control37() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = global::System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__BuildControl__control39() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.Font = new global::System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = global::System.Drawing.Color.Gray;
            @__ctrl.FormatString = "";
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.@__BuildControl__control40(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__BuildControl__control38() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.Font = new global::System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = global::System.Drawing.Color.Gray;
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "<DATA_VALUE:00.##>";
            @__ctrl.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            @__ctrl.SeriesLabels = @__ctrl1;
            this.@__BuildControl__control41(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__BuildControl__control35() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.LineThickness = 1;
            @__ctrl.TickmarkInterval = 50D;
            @__ctrl.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Visible = false;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            @__ctrl.MajorGridLines = @__ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control37();
            @__ctrl.MinorGridLines = @__ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control38();
            @__ctrl.Labels = @__ctrl3;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control43() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = global::System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control44() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = global::System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__BuildControl__control46() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.Font = new global::System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = global::System.Drawing.Color.Gray;
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.@__BuildControl__control47(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__BuildControl__control45() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.Font = new global::System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = global::System.Drawing.Color.Gray;
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Far;
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            @__ctrl.SeriesLabels = @__ctrl1;
            this.@__BuildControl__control48(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__BuildControl__control42() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.LineThickness = 1;
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Visible = false;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control43();
            @__ctrl.MajorGridLines = @__ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control44();
            @__ctrl.MinorGridLines = @__ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control45();
            @__ctrl.Labels = @__ctrl3;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control50() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = global::System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control51() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = global::System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__BuildControl__control53() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.Font = new global::System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = global::System.Drawing.Color.DimGray;
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.@__BuildControl__control54(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__BuildControl__control52() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.Font = new global::System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = global::System.Drawing.Color.DimGray;
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control53();
            @__ctrl.SeriesLabels = @__ctrl1;
            this.@__BuildControl__control55(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__BuildControl__control49() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.LineThickness = 1;
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Visible = false;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            @__ctrl.MajorGridLines = @__ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control51();
            @__ctrl.MinorGridLines = @__ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control52();
            @__ctrl.Labels = @__ctrl3;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control57() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = global::System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control58() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = global::System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__BuildControl__control60() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.Font = new global::System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = global::System.Drawing.Color.Gray;
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.@__BuildControl__control61(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__BuildControl__control59() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.Font = new global::System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = global::System.Drawing.Color.Gray;
            @__ctrl.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control60();
            @__ctrl.SeriesLabels = @__ctrl1;
            this.@__BuildControl__control62(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__BuildControl__control56() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.LineThickness = 1;
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Visible = false;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control57();
            @__ctrl.MajorGridLines = @__ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control58();
            @__ctrl.MinorGridLines = @__ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control59();
            @__ctrl.Labels = @__ctrl3;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance @__BuildControl__control19() {
            global::Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance();
            global::Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.PE = @__ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.X = @__ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            @__ctrl.Y = @__ctrl3;
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control35();
            @__ctrl.Y2 = @__ctrl4;
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control42();
            @__ctrl.X2 = @__ctrl5;
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control49();
            @__ctrl.Z = @__ctrl6;
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control56();
            @__ctrl.Z2 = @__ctrl7;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance @__BuildControl__control65() {
            global::Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
            @__ctrl.ChartTextFont = new global::System.Drawing.Font("Arial", 7F);
            @__ctrl.Column = -2;
            @__ctrl.ItemFormatString = "<DATA_VALUE:00>";
            @__ctrl.Row = -2;
            @__ctrl.Visible = true;
            @__ctrl.VerticalAlign = global::System.Drawing.StringAlignment.Far;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(global::Infragistics.UltraChart.Resources.Appearance.ChartTextCollection __ctrl) {
            global::Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control65();
            __ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance @__BuildControl__control63() {
            global::Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance();
            this.@__BuildControl__control64(@__ctrl.ChartText);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.UltraChart.Resources.Appearance.LegendAppearance @__BuildControl__control66() {
            global::Infragistics.UltraChart.Resources.Appearance.LegendAppearance @__ctrl;
            @__ctrl = new global::Infragistics.UltraChart.Resources.Appearance.LegendAppearance();
            @__ctrl.BackgroundColor = global::System.Drawing.Color.White;
            @__ctrl.BorderThickness = 0;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebChart.UltraChart @__BuildControlchartStateSumInfo() {
            global::Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebChart.UltraChart();
            this.chartStateSumInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chartStateSumInfo";
            @__ctrl.BackgroundImageFileName = "";
            @__ctrl.Border.Color = global::System.Drawing.Color.LightGray;
            @__ctrl.Border.Thickness = 1;
            @__ctrl.EmptyChartText = "Data Not Available. Please call UltraChart.Data.DataBind() after setting valid Data" +
                ".DataSource";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(600D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(275D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Tooltips = @__ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.TitleAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.TitleBottom = @__ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.TitleAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control13();
            @__ctrl.TitleLeft = @__ctrl3;
            this.@__BuildControl__control15(@__ctrl.ColorModel);
            this.@__BuildControl__control16(@__ctrl.Effects);
            global::Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control19();
            @__ctrl.Axis = @__ctrl4;
            global::Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control63();
            @__ctrl.ColumnChart = @__ctrl5;
            global::Infragistics.UltraChart.Resources.Appearance.LegendAppearance @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control66();
            @__ctrl.Legend = @__ctrl6;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExtSumChart() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtSumChart = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExtSumChart";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl1;
            @__ctrl1 = this.@__BuildControlchartStateSumInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2;
            @__ctrl2 = this.@__BuildControlRcLangBagExtSumChart();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGComplaintChart() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGComplaintChart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGComplaintChart";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Seçtiğiniz duruma ilişkin şikayet bilgilerini grafiksel olarak görüntülemektesiniz" +
                ".";
            this.@__BuildControl__control6(@__ctrl.HeaderRowStyle);
            this.@__BuildControl__control7(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control8(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmstatesummaryinfochart_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%;\">\r\n    <tr>\r\n        <td>\r\n            "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.@__BuildControlDGStateGrid();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"width: 100%; height:" +
                    " 354px; vertical-align: top\">\r\n            \r\n            <table style=\"" +
                    "width: 100%\">\r\n                <tr>\r\n                    <td align=\"cent" +
                    "er\">\r\n                        "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl2;
            @__ctrl2 = this.@__BuildControlDGComplaintChart();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>" +
                    "\r\n            \r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
