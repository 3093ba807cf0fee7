/*
 * Builds the server-side control tree for a sales target meter user control, with a gauge image,
 * an error row and four rows of label and value cells, all inside a grouping box.
 * FrameworkInitialize starts the build, and each builder method creates one control or fills one
 * collection, then hands it back to its parent's builder, so the calls run from the root down to
 * the innermost gauge brushes. Each named control is also stored in an inherited field of the same
 * name, which the base class code uses. Everything inside the grouping box's inner panel is built
 * lazily through a template, so those fields stay unset until the template is instantiated.
 */
namespace ASP {
    using Infragistics.UltraGauge.Resources;
    using Infragistics.WebUI.UltraWebGauge;
    using Dorlevel.WEB.UI;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI.Common;
    
    
    /// <summary>
    /// The user control class for CRMSalesTargetMeter.ascx. It adds no behaviour of its own beyond
    /// building the control tree, so all logic that reads or fills the labels, the gauge and the
    /// rows lives in the base type it derives from.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmsalestargetmeter_ascx : NUserControls_NPTemelSet_CRM_CRMSalesMeter {
        
        /// <summary>
        /// Type-wide flag shared by every instance in the application domain, not per request. It
        /// starts false and is switched to true by the first constructor call. Nothing in this
        /// class reads it again afterwards, so it only records that at least one instance has been
        /// created.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmsalestargetmeter_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMSalesTargetMeter.ascx";
            // Only the first instance ever sees the flag as false. Later constructions skip the
            // block, so any one-time setup placed inside it would run once per application domain,
            // not once per request or per control.
            if ((global::ASP.nusercontrols_nptemelset_crm_crmsalestargetmeter_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmsalestargetmeter_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the language bag extender and registers it under the ID RcLangBagExt. The tree
        /// builder adds it as the first child of the user control, ahead of the grouping box, so it
        /// exists before any of the labels that follow it in the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // The field is set before the ID and before the control joins the tree, so the base
            // class can reach the extender through this field. Each build stores a fresh instance
            // and drops the old one.
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the gauge's existing deployment scenario object rather than creating a new one,
        /// because DeploymentScenario is read from the gauge and passed in. It sets the same image
        /// folder that the gauge builder has already assigned, so the value ends up set twice in a
        /// row to the same path.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Infragistics.WebUI.UltraWebGauge.WebGaugeDeploymentScenario @__ctrl) {
            WebGaugeDeploymentScenario @__ctrl1 = @__ctrl;
            // The path is app-relative, starting with the tilde, and uses backslashes. Changing it
            // here alone leaves the earlier assignment in the SummaryGauge builder in place, so
            // both lines have to agree if the folder moves.
            @__ctrl1.FilePath = "~\\NUserControls\\NPTemelset\\CRM\\GaugeImages\\";
        }
        
        /// <summary>
        /// Outermost layer of the dial face, a grey gradient from DarkGray to DimGray that covers
        /// the whole dial area. The next four layers sit inside it at growing insets, which gives
        /// the dial its ring-like edge.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SimpleGradientBrushElement @__BuildControl__control14() {
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            @__ctrl.EndColor = System.Drawing.Color.DimGray;
            // With the measure set to percent, this rectangle covers 0 to 100 percent on both
            // axes, which is the full dial. Later layers shrink it: 2 percent inset with 96
            // percent size, then 3 with 94, then 5 with 90.
            @__ctrl.RelativeBounds = new System.Drawing.Rectangle(0, 0, 100, 100);
            @__ctrl.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            @__ctrl.StartColor = System.Drawing.Color.DarkGray;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ring of the dial face. It is inset 2 percent on each side, since 2 + 96 + 2 =
        /// 100, so a 2 percent band of the outer grey layer stays visible around it as a rim.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SimpleGradientBrushElement @__BuildControl__control15() {
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            @__ctrl.EndColor = System.Drawing.Color.LightGray;
            // Both offsets are 2 and both sizes are 96, so the square stays centred. A 2 percent
            // margin is left on every side, and this layer's gradient runs from dark grey at the
            // start to light grey at the end.
            @__ctrl.RelativeBounds = new System.Drawing.Rectangle(2, 2, 96, 96);
            @__ctrl.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            @__ctrl.StartColor = System.Drawing.Color.FromArgb(64, 64, 64);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third layer, a gradient from a deep red to black, inset 3 percent on each side, since 3
        /// + 94 + 3 = 100. A 1 percent band of the second layer stays between it and that layer's
        /// edge.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SimpleGradientBrushElement @__BuildControl__control16() {
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            @__ctrl.EndColor = System.Drawing.Color.Black;
            @__ctrl.RelativeBounds = new System.Drawing.Rectangle(3, 3, 94, 94);
            @__ctrl.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            // FromArgb with three arguments gives a fully opaque colour. Red is 192 while green
            // and blue are 0, so the layer starts red and blends into the black end colour.
            @__ctrl.StartColor = System.Drawing.Color.FromArgb(192, 0, 0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth layer, inset 5 percent on each side, since 5 + 90 + 5 = 100. It is a gradient
        /// from faint white to fully transparent, so it only lightens the red layer under it rather
        /// than covering it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SimpleGradientBrushElement @__BuildControl__control17() {
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            @__ctrl.EndColor = System.Drawing.Color.Transparent;
            @__ctrl.RelativeBounds = new System.Drawing.Rectangle(5, 5, 90, 90);
            @__ctrl.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            // The four-argument FromArgb puts alpha first. An alpha of 40 out of 255 is about 16
            // percent opacity, so this start colour is a thin white wash, and the end colour is
            // fully transparent.
            @__ctrl.StartColor = System.Drawing.Color.FromArgb(40, 255, 255, 255);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth and last layer of the dial. It is a radial gradient with the same 5 percent inset
        /// as the fourth layer. Only the surround colour is set here, to transparent, so the centre
        /// colour keeps whatever value the library gives it by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.RadialGradientBrushElement @__BuildControl__control18() {
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            @__ctrl.RelativeBounds = new System.Drawing.Rectangle(5, 5, 90, 90);
            @__ctrl.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            @__ctrl.SurroundColor = System.Drawing.Color.Transparent;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five dial layers in the order 14, 15, 16, 17, 18. Each later layer uses a
        /// smaller or equal inset, from the full square down to 90 percent, so the list runs from
        /// the outer rim to the inner face. Reordering the Add calls changes which layer sits above
        /// which.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control14();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control15();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control16();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control17();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control18();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Wraps the five dial layers in a single group brush. The group is what gets added to the
        /// dial's own brush collection, so the dial holds one element that contains five.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.BrushElementGroup @__BuildControl__control12() {
            Infragistics.UltraGauge.Resources.BrushElementGroup @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.BrushElementGroup();
            this.@__BuildControl__control13(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the single group into the brush collection taken from the dial appearance. The
        /// collection is passed in rather than created here, so this fills the dial's existing list
        /// and does not replace it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control12();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Radial gradient used only inside the dial's outline stroke. It has no bounds set, so it
        /// uses the library's default area, and it has a light blue-grey surround colour of 237,
        /// 241, 245.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.RadialGradientBrushElement @__BuildControl__control21() {
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            @__ctrl.SurroundColor = System.Drawing.Color.FromArgb(237, 241, 245);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control21();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Builds the outline stroke for the dial and fills that stroke's own brush list with the
        /// light radial gradient. No thickness is set, so unlike the zero-thickness strokes
        /// elsewhere in this tree, this one keeps the library's default width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.StrokeElement @__BuildControl__control19() {
            Infragistics.UltraGauge.Resources.StrokeElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.StrokeElement();
            this.@__BuildControl__control20(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets up the main dial: first its brush list, the group of five layers, then its outline
        /// stroke. The DialAppearance comes from the gauge's Dial property, so the settings land on
        /// the gauge's existing dial object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Infragistics.UltraGauge.Resources.DialAppearance @__ctrl) {
            Infragistics.UltraGauge.Resources.DialAppearance @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.StrokeElement @__parsedControl;
            this.@__BuildControl__control11(@__ctrl1.BrushElements);
            @__parsedControl = this.@__BuildControl__control19();
            @__ctrl1.StrokeElement = @__parsedControl;
        }
        
        /// <summary>
        /// Gloss highlight for the layer that sits over the dial. It is a radial gradient from
        /// white at about 59 percent opacity (alpha 150 of 255) at the centre to transparent at the
        /// edge.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.RadialGradientBrushElement @__BuildControl__control26() {
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            @__ctrl.CenterColor = System.Drawing.Color.FromArgb(150, 255, 255, 255);
            // Starts 11 percent in from the top-left and spans 80 percent, so it reaches 91
            // percent on each axis. It is smaller than the 90 percent inner dial layers and sits
            // near their middle.
            @__ctrl.RelativeBounds = new System.Drawing.Rectangle(11, 11, 80, 80);
            @__ctrl.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            @__ctrl.SurroundColor = System.Drawing.Color.Transparent;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control26();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Wraps the gloss gradient in a group brush. The overlay dial then holds one element in
        /// its collection, the same way the main dial does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.BrushElementGroup @__BuildControl__control24() {
            Infragistics.UltraGauge.Resources.BrushElementGroup @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.BrushElementGroup();
            this.@__BuildControl__control25(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control24();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Outline stroke for the overlay dial. Its thickness is set to 0, so no outline is drawn
        /// around the gloss layer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.StrokeElement @__BuildControl__control27() {
            Infragistics.UltraGauge.Resources.StrokeElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.StrokeElement();
            @__ctrl.Thickness = 0D;
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures the dial drawn over the scale. Both extents are 0 and its bounds are read as
        /// percentages, so the gloss overlay is drawn as a plain shape with no rounded corners and
        /// no inner hole. After that it gets its brush group and the zero-width stroke.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(Infragistics.UltraGauge.Resources.DialAppearance @__ctrl) {
            Infragistics.UltraGauge.Resources.DialAppearance @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.StrokeElement @__parsedControl;
            // The bounds measure is set before the extents and brushes. The percentage unit
            // therefore applies to whatever bounds the overlay uses, whether they are set here or
            // left at the default.
            @__ctrl1.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            @__ctrl1.CornerExtent = 0D;
            @__ctrl1.InnerExtent = 0D;
            this.@__BuildControl__control23(@__ctrl1.BrushElements);
            @__parsedControl = this.@__BuildControl__control27();
            @__ctrl1.StrokeElement = @__parsedControl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control33() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.White;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control33();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Outline stroke for the major tickmarks. It has a DimGray colour plus a white solid brush
        /// in its own brush list, so which of the two is used to draw the line is decided by the
        /// library.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.StrokeElement @__BuildControl__control31() {
            Infragistics.UltraGauge.Resources.StrokeElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.StrokeElement();
            @__ctrl.Color = System.Drawing.Color.DimGray;
            this.@__BuildControl__control32(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control35() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.White;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control35();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Shapes the major tickmarks. Each tick runs from extent 55 to extent 70 with a width of 4
        /// at both ends, so it is a straight bar, 15 units long, with parallel sides.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(Infragistics.UltraGauge.Resources.RadialGaugeScaleTickmarkAppearance @__ctrl) {
            Infragistics.UltraGauge.Resources.RadialGaugeScaleTickmarkAppearance @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.StrokeElement @__parsedControl;
            // Extents are distances outward from the gauge centre. Setting the end extent above
            // the start extent makes the tick grow outward, and the white fill comes from the
            // brush list filled at the end of this method.
            @__ctrl1.EndExtent = 70D;
            @__ctrl1.EndWidth = 4;
            @__ctrl1.StartExtent = 55D;
            @__ctrl1.StartWidth = 4;
            @__parsedControl = this.@__BuildControl__control31();
            @__ctrl1.StrokeElement = @__parsedControl;
            this.@__BuildControl__control34(@__ctrl1.BrushElements);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control38() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.White;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control38();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Shapes the minor tickmarks, which run from extent 57 to extent 63. That is 6 units long
        /// against 15 for the major ticks, and it fits inside the 55 to 70 band of the major ticks,
        /// so the minor marks sit in the middle of the major band.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(Infragistics.UltraGauge.Resources.RadialGaugeScaleTickmarkAppearance @__ctrl) {
            Infragistics.UltraGauge.Resources.RadialGaugeScaleTickmarkAppearance @__ctrl1 = @__ctrl;
            @__ctrl1.EndExtent = 63D;
            @__ctrl1.EndWidth = 3;
            // Only the minor tickmarks set a Frequency, and 0.25 is fractional. The ticks fall
            // between the major marks, and how densely is worked out by the library together with
            // the axis interval.
            @__ctrl1.Frequency = 0.25;
            @__ctrl1.StartExtent = 57D;
            @__ctrl1.StartWidth = 3;
            this.@__BuildControl__control37(@__ctrl1.BrushElements);
        }
        
        /// <summary>
        /// A solid fill brush with no colour set, so it uses the library's default colour. It is
        /// the only brush given to the label shadow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control42() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control42();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// The label shadow is offset by a depth of 2 and painted with the default solid brush.
        /// Setting Depth to 0 would leave the shadow with no offset, so it would sit under the
        /// label text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(Infragistics.UltraGauge.Resources.Shadow @__ctrl) {
            Infragistics.UltraGauge.Resources.Shadow @__ctrl1 = @__ctrl;
            @__ctrl1.Depth = 2;
            this.@__BuildControl__control41(@__ctrl1.BrushElements);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control44() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.White;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control44();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Places the scale labels at extent 80, which is outside the major ticks that end at 70,
        /// so the numbers ring the outside of the tick band. The text is Franklin Gothic Medium at
        /// 18 pixels, drawn in white.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(Infragistics.UltraGauge.Resources.RadialGaugeScaleLabelsAppearance @__ctrl) {
            Infragistics.UltraGauge.Resources.RadialGaugeScaleLabelsAppearance @__ctrl1 = @__ctrl;
            // Extent 80 is chosen to be larger than every tick and range extent in this scale,
            // whose largest is 70. Moving the labels below 70 would put them on top of the ticks
            // and the coloured bands.
            @__ctrl1.Extent = 80D;
            // GraphicsUnit.Pixel makes the 18 a pixel size rather than a point size, so the label
            // height does not change with the screen DPI setting. If the named font is not
            // installed on the server, GDI+ falls back to another font.
            @__ctrl1.Font = new System.Drawing.Font("Franklin Gothic Medium", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            @__ctrl1.Orientation = Infragistics.UltraGauge.Resources.RadialLabelOrientation.None;
            @__ctrl1.SpanMaximum = 20D;
            this.@__BuildControl__control40(@__ctrl1.Shadow);
            this.@__BuildControl__control43(@__ctrl1.BrushElements);
        }
        
        /// <summary>
        /// Fill for the needle's front anchor, a radial gradient from colour 30, 30, 30 at the
        /// centre to 45, 45, 45 at the edge. Both are near black, so the hub looks slightly domed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.RadialGradientBrushElement @__BuildControl__control49() {
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            @__ctrl.CenterColor = System.Drawing.Color.FromArgb(30, 30, 30);
            @__ctrl.SurroundColor = System.Drawing.Color.FromArgb(45, 45, 45);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control49();
            @__ctrl1.Add(@__parsedControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control52() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(150, 150, 150);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control52();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Outline of the front anchor, 2 units thick and dark grey (64, 64, 64). Its brush list
        /// holds a mid-grey solid fill (150, 150, 150), which is paired with the stroke colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.StrokeElement @__BuildControl__control50() {
            Infragistics.UltraGauge.Resources.StrokeElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.StrokeElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            @__ctrl.Thickness = 2D;
            this.@__BuildControl__control51(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        /// <summary>
        /// Front anchor of the needle: a hub of radius 9 with the dark radial fill and the 2-unit
        /// grey ring. The anchor object is taken from the needle and filled in place, so no new
        /// anchor replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(Infragistics.UltraGauge.Resources.RadialGaugeNeedleAnchor @__ctrl) {
            Infragistics.UltraGauge.Resources.RadialGaugeNeedleAnchor @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.StrokeElement @__parsedControl;
            @__ctrl1.Radius = 9D;
            this.@__BuildControl__control48(@__ctrl1.BrushElements);
            @__parsedControl = this.@__BuildControl__control50();
            @__ctrl1.StrokeElement = @__parsedControl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control55() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.Black;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control55();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// The back anchor gets only a solid black brush and no radius or stroke. Its size and
        /// outline are therefore left at the library's defaults for RadialGaugeNeedleAnchor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(Infragistics.UltraGauge.Resources.RadialGaugeNeedleAnchor @__ctrl) {
            Infragistics.UltraGauge.Resources.RadialGaugeNeedleAnchor @__ctrl1 = @__ctrl;
            this.@__BuildControl__control54(@__ctrl1.BrushElements);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control58() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.Transparent;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control58();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Outline for the needle itself. The stroke colour is DimGray, while its only brush is
        /// fully transparent, so how visible the outline is depends on which of the two the library
        /// uses to draw the line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.StrokeElement @__BuildControl__control56() {
            Infragistics.UltraGauge.Resources.StrokeElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.StrokeElement();
            @__ctrl.Color = System.Drawing.Color.DimGray;
            this.@__BuildControl__control57(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control60() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.Black;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control60();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Builds the single needle. It is 4 units wide along its whole length and runs from extent
        /// -10 through 47 to 60. The negative start places a short tail 10 units past the centre on
        /// the opposite side, and the tip at 60 stops short of the major ticks, which begin at 55
        /// and end at 70.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.RadialGaugeNeedle @__BuildControl__control46() {
            Infragistics.UltraGauge.Resources.RadialGaugeNeedle @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.RadialGaugeNeedle();
            @__ctrl.EndExtent = 60D;
            @__ctrl.EndWidth = 4D;
            @__ctrl.MidExtent = 47D;
            @__ctrl.MidWidth = 4D;
            // The three extents must stay in the order start, mid, end (-10, 47, 60) for the
            // needle to be one straight shaft. Since all three widths are equal, the mid point
            // does not create a taper.
            @__ctrl.StartExtent = -10D;
            @__ctrl.StartWidth = 4D;
            this.@__BuildControl__control47(@__ctrl.Anchor);
            this.@__BuildControl__control53(@__ctrl.BackAnchor);
            Infragistics.UltraGauge.Resources.StrokeElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control56();
            @__ctrl.StrokeElement = @__parsedControl;
            this.@__BuildControl__control59(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one needle to the scale's marker collection. The needle's value is not set
        /// anywhere in this builder, so where it points at runtime comes from code that sets the
        /// marker's value after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(Infragistics.UltraGauge.Resources.RadialGaugeMarkerCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.RadialGaugeMarkerCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.RadialGaugeMarker @__parsedControl;
            @__parsedControl = this.@__BuildControl__control46();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Hatched fill for the inner range band. The background is white at about 59 percent
        /// opacity, the foreground is transparent, and the Percent80 hatch pattern gives a
        /// speckled, see-through band.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.HatchBrushElement @__BuildControl__control64() {
            Infragistics.UltraGauge.Resources.HatchBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.HatchBrushElement();
            // HatchStyle.Percent80 is the System.Drawing pattern where the foreground colour
            // covers about 80 percent of the pixels. The foreground here is transparent, so about
            // 80 percent of the band lets the dial show through, and the rest shows the
            // semi-opaque white.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(150, 255, 255, 255);
            @__ctrl.ForeColor = System.Drawing.Color.Transparent;
            @__ctrl.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent80;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control64();
            @__ctrl1.Add(@__parsedControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control67() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(50, 255, 255, 255);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control66(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control67();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Outline for the hatched range, with a light grey colour of 180, 180, 180 and a faint
        /// white solid brush at alpha 50 of 255, about 20 percent opacity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.StrokeElement @__BuildControl__control65() {
            Infragistics.UltraGauge.Resources.StrokeElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.StrokeElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(180, 180, 180);
            this.@__BuildControl__control66(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        /// <summary>
        /// First range, a band from extent 50 to extent 63 with equal inner extents at start and
        /// end, so the band is the same thickness along the arc. It reaches to the outer end of the
        /// minor ticks at 63, and no start or end value is set on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.RadialGaugeRange @__BuildControl__control62() {
            Infragistics.UltraGauge.Resources.RadialGaugeRange @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.RadialGaugeRange();
            // InnerExtentStart and InnerExtentEnd are both 50. Making them differ would give a
            // band that tapers from one end of the range to the other.
            @__ctrl.InnerExtentEnd = 50D;
            @__ctrl.InnerExtentStart = 50D;
            @__ctrl.OuterExtent = 63D;
            this.@__BuildControl__control63(@__ctrl.BrushElements);
            Infragistics.UltraGauge.Resources.StrokeElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control65();
            @__ctrl.StrokeElement = @__parsedControl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control70() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.White;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control70();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Second range, a solid white band from extent 65 to 70, which is the outer part of the
        /// major tick band (55 to 70). It has no start or end value of its own set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.RadialGaugeRange @__BuildControl__control68() {
            Infragistics.UltraGauge.Resources.RadialGaugeRange @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.RadialGaugeRange();
            @__ctrl.InnerExtentEnd = 65D;
            @__ctrl.InnerExtentStart = 65D;
            @__ctrl.OuterExtent = 70D;
            this.@__BuildControl__control69(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control73() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(141, 0, 0);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control72(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control73();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Third range, with the same 65 to 70 band as the second but filled dark red (141, 0, 0).
        /// Because the geometry is the same, only the start and end values, which are not set in
        /// this builder, decide which part of the arc each of these bands covers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.RadialGaugeRange @__BuildControl__control71() {
            Infragistics.UltraGauge.Resources.RadialGaugeRange @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.RadialGaugeRange();
            @__ctrl.InnerExtentEnd = 65D;
            @__ctrl.InnerExtentStart = 65D;
            @__ctrl.OuterExtent = 70D;
            this.@__BuildControl__control72(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control76() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(209, 0, 0);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control75(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control76();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Fourth range, again the 65 to 70 band, in a brighter red (209, 0, 0). Together with the
        /// white and dark red ranges it forms a three-colour strip around the outer edge of the
        /// ticks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.RadialGaugeRange @__BuildControl__control74() {
            Infragistics.UltraGauge.Resources.RadialGaugeRange @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.RadialGaugeRange();
            @__ctrl.InnerExtentEnd = 65D;
            @__ctrl.InnerExtentStart = 65D;
            @__ctrl.OuterExtent = 70D;
            this.@__BuildControl__control75(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the ranges in the order hatched, white, dark red, bright red. The last three share
        /// one band, so where their value spans overlap, the order of these Add calls decides which
        /// colour ends up on top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(Infragistics.UltraGauge.Resources.RadialGaugeRangeCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.RadialGaugeRangeCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.RadialGaugeRange @__parsedControl;
            @__parsedControl = this.@__BuildControl__control62();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control68();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control71();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control74();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// A solid brush with the default colour, used as the scale's own brush. It is created
        /// separately from the identical label shadow brush, so changing one does not change the
        /// other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control78() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control77(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control78();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// A numeric axis ending at 100 with a tick interval of 10. The start value is not set
        /// here. If it is 0, there are 11 major tick positions (0, 10, ... 100), each spaced 280 /
        /// 10 = 28 degrees apart along the scale.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.NumericAxis @__BuildControl__control80() {
            Infragistics.UltraGauge.Resources.NumericAxis @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.NumericAxis();
            // The end value and the interval together fix how many major ticks and labels appear.
            // An interval of 0, or one larger than the range, would leave at most the start and
            // end ticks.
            @__ctrl.EndValue = 100D;
            @__ctrl.TickmarkInterval = 10D;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control79(Infragistics.UltraGauge.Resources.AxisCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.AxisCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.Axis @__parsedControl;
            @__parsedControl = this.@__BuildControl__control80();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Puts together the whole scale in one place: an arc from 130 to 410 degrees, major and
        /// minor ticks, labels, the needle, four ranges, a brush and the 0 to 100 axis. Each child
        /// collection comes from the scale and is filled in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.RadialGaugeScale @__BuildControl__control29() {
            Infragistics.UltraGauge.Resources.RadialGaugeScale @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.RadialGaugeScale();
            // The sweep is 410 - 130 = 280 degrees. Because 410 is 360 + 50, the arc passes
            // through 0 degrees, and it leaves an 80 degree gap centred on 90 degrees, halfway
            // between 130 and 50. A start angle lower than the end angle is what makes the sweep
            // go forward.
            @__ctrl.EndAngle = 410D;
            @__ctrl.StartAngle = 130D;
            this.@__BuildControl__control30(@__ctrl.MajorTickmarks);
            this.@__BuildControl__control36(@__ctrl.MinorTickmarks);
            this.@__BuildControl__control39(@__ctrl.Labels);
            this.@__BuildControl__control45(@__ctrl.Markers);
            this.@__BuildControl__control61(@__ctrl.Ranges);
            this.@__BuildControl__control77(@__ctrl.BrushElements);
            this.@__BuildControl__control79(@__ctrl.Axes);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one scale to the radial gauge. It is the only scale, so the needle, ticks and
        /// ranges built above are the gauge's only moving and marked parts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(Infragistics.UltraGauge.Resources.RadialGaugeScaleCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.RadialGaugeScaleCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.RadialGaugeScale @__parsedControl;
            @__parsedControl = this.@__BuildControl__control29();
            @__ctrl1.Add(@__parsedControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.StrokeElement @__BuildControl__control81() {
            Infragistics.UltraGauge.Resources.StrokeElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.StrokeElement();
            @__ctrl.Thickness = 0D;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the radial gauge in three steps: the dial first, then the overlay dial, then the
        /// scales, and finally a zero-width outline. Dial and OverDial are read from the gauge and
        /// filled in place, while the stroke is a new object that is assigned to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.RadialGauge @__BuildControl__control9() {
            Infragistics.UltraGauge.Resources.RadialGauge @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.RadialGauge();
            Infragistics.UltraGauge.Resources.StrokeElement @__parsedControl;
            this.@__BuildControl__control10(@__ctrl.Dial);
            this.@__BuildControl__control22(@__ctrl.OverDial);
            this.@__BuildControl__control28(@__ctrl.Scales);
            @__parsedControl = this.@__BuildControl__control81();
            @__ctrl.StrokeElement = @__parsedControl;
            return @__ctrl;
        }
        
        /// <summary>
        /// Colour for the unlit segments of the digital readout, a mid grey of 75, 75, 75. Segments
        /// that are off still show faintly against the dark background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control84() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(75, 75, 75);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control83(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control84();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Colour for the lit segments of the digital readout, solid white, which stands out
        /// against the grey unlit segments and the black-to-grey background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control86() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.White;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control85(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control86();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Background of the digital readout, a simple gradient from black to DarkGray. No relative
        /// bounds are set, so it uses the library's default area, unlike the dial layers that give
        /// percent bounds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SimpleGradientBrushElement @__BuildControl__control90() {
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            @__ctrl.EndColor = System.Drawing.Color.DarkGray;
            @__ctrl.StartColor = System.Drawing.Color.Black;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control89(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control90();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Wraps the readout background gradient in a group brush, following the same
        /// one-group-per-collection pattern that both dials use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.BrushElementGroup @__BuildControl__control88() {
            Infragistics.UltraGauge.Resources.BrushElementGroup @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.BrushElementGroup();
            this.@__BuildControl__control89(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control87(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control88();
            @__ctrl1.Add(@__parsedControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement @__BuildControl__control93() {
            Infragistics.UltraGauge.Resources.SolidFillBrushElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            @__ctrl.Color = System.Drawing.Color.Transparent;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control92(Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.BrushElementCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.BrushElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control93();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Outline for the digital readout. Its only brush is transparent, so no visible frame is
        /// drawn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.StrokeElement @__BuildControl__control91() {
            Infragistics.UltraGauge.Resources.StrokeElement @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.StrokeElement();
            this.@__BuildControl__control92(@__ctrl.BrushElements);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the segmented digital readout. It has rounded corners with extent 30, a digit
        /// spacing of 1, square segments and four digit positions. The unlit, font and background
        /// brushes are then filled in turn, and the transparent stroke comes last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraGauge.Resources.SegmentedDigitalGauge @__BuildControl__control82() {
            Infragistics.UltraGauge.Resources.SegmentedDigitalGauge @__ctrl;
            @__ctrl = new Infragistics.UltraGauge.Resources.SegmentedDigitalGauge();
            @__ctrl.CornerExtent = 30D;
            @__ctrl.DigitSpacing = 1D;
            @__ctrl.Square = true;
            // The text is fixed here as 58.90, with four numerals, matching Digits = 4. Any value
            // meant to track live data has to be assigned to Text after the tree is built.
            @__ctrl.Text = "58.90";
            @__ctrl.Digits = 4;
            this.@__BuildControl__control83(@__ctrl.UnlitBrushElements);
            this.@__BuildControl__control85(@__ctrl.FontBrushElements);
            this.@__BuildControl__control87(@__ctrl.BrushElements);
            Infragistics.UltraGauge.Resources.StrokeElement @__parsedControl;
            @__parsedControl = this.@__BuildControl__control91();
            @__ctrl.StrokeElement = @__parsedControl;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the radial gauge first and the digital readout second, both into one gauge
        /// collection. Both are therefore drawn within the same 294 by 230 pixel image, in the
        /// order they were added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(Infragistics.UltraGauge.Resources.GaugeCollection @__ctrl) {
            Infragistics.UltraGauge.Resources.GaugeCollection @__ctrl1 = @__ctrl;
            Infragistics.UltraGauge.Resources.Gauge @__parsedControl;
            @__parsedControl = this.@__BuildControl__control9();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control82();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Creates the gauge control, stores it in the inherited SummaryGauge field, sets its size
        /// and a transparent background, then points its image folder and fills the gauge
        /// collection. The field is assigned before any property, so it is already valid when the
        /// children are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebGauge.UltraGauge @__BuildControlSummaryGauge() {
            Infragistics.WebUI.UltraWebGauge.UltraGauge @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebGauge.UltraGauge();
            this.SummaryGauge = @__ctrl;
            // The skin is applied before the ID and the explicit properties. Values set
            // afterwards, such as BackColor, Height and Width, therefore override whatever the
            // page's stylesheet theme supplies for this control type.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SummaryGauge";
            @__ctrl.BackColor = System.Drawing.Color.Transparent;
            // Height 230 and Width 294 are fixed pixel sizes, so the gauge image does not scale
            // with the table, even though the table is set to 100 percent width.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(230);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(294);
            @__ctrl.DeploymentScenario.FilePath = "~\\NUserControls\\NPTemelset\\CRM\\GaugeImages\\";
            this.@__BuildControl__control7(@__ctrl.DeploymentScenario);
            this.@__BuildControl__control8(@__ctrl.Gauges);
            return @__ctrl;
        }
        
        /// <summary>
        /// The only cell of the graph row, spanning 2 columns, with its content top-aligned and
        /// centred. It holds the gauge between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: top; text-align: center;");
            // ColSpan is 2 here, while the error row uses 3 and every data row has three cells. So
            // the gauge cell covers two of the three columns set up by the later rows.
            @__ctrl.ColSpan = 2;
            // Children are added through IParserAccessor so they go into the cell's Controls
            // collection in the same order they appear in the markup: leading whitespace, the
            // gauge, trailing whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Infragistics.WebUI.UltraWebGauge.UltraGauge @__ctrl1;
            @__ctrl1 = this.@__BuildControlSummaryGauge();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl1 = @__ctrl;
            System.Web.UI.HtmlControls.HtmlTableCell @__parsedControl;
            @__parsedControl = this.@__BuildControl__control6();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// First table row. It is stored in the inherited rowGraph field so the base class can
        /// reach it, for example to hide the gauge without touching the other rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowGraph() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowGraph = @__ctrl;
            @__ctrl.ID = "rowGraph";
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label, created hidden. While Visible is false it renders nothing, so the error row
        /// shows an empty cell until code sets RCError.Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCError() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCError";
            // Visible is set after ApplyStyleSheetSkin, so a theme cannot make the label visible.
            // It stays hidden until the inherited RCError field is changed at runtime.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Error row cell. It spans all 3 columns, is left aligned, and holds the hidden error
        /// label between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control95() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCError();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control94(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl1 = @__ctrl;
            System.Web.UI.HtmlControls.HtmlTableCell @__parsedControl;
            @__parsedControl = this.@__BuildControl__control95();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// Second table row, holding the error label. It is stored in the inherited rowError field,
        /// so the whole row can be shown or hidden apart from the label inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowError() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowError = @__ctrl;
            @__ctrl.ID = "rowError";
            this.@__BuildControl__control94(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text label in the first data row, with no UIPOPKey set, unlike the value label next to
        /// it. Its text is stored in the inherited RCUserCommittedLbl field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCUserCommittedLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCUserCommittedLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCUserCommittedLbl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control98() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCUserCommittedLbl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric value label for the first data row, right aligned in the middle cell. It carries
        /// the UIPOPKey SummaryInfo.CommittedSales.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControlRCUserCommittedTxt() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.RCUserCommittedTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCUserCommittedTxt";
            // Three of the number labels, RCUserCommittedTxt, RCSubUserCommittedTxt and
            // RCAllUserCommittedTxt, use this same key, and so does RCTargetTxt. The key therefore
            // does not tell the four value cells apart; they are told apart by their IDs and
            // fields.
            @__ctrl.UIPOPKey = "SummaryInfo.CommittedSales";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control99() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCUserCommittedTxt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain label for the third cell of the first data row, left aligned. It is stored in the
        /// inherited RCUserCommittedFxTxt field and has no key set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlRCUserCommittedFxTxt() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCUserCommittedFxTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCUserCommittedFxTxt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control100() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCUserCommittedFxTxt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three cells of the first data row in the order text label, number, second
        /// label. Every data row below follows this same left, right, left layout, so the value
        /// columns line up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control97(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl1 = @__ctrl;
            System.Web.UI.HtmlControls.HtmlTableCell @__parsedControl;
            @__parsedControl = this.@__BuildControl__control98();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control99();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control100();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// A data row with no ID and no field. It can only be reached through the table's Rows
        /// collection or through the labels inside it, not by a name of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control96() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control97(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text label for the second data row. It has the same setup as the first row's text label,
        /// only the ID and field differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCSubUserCommittedLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCSubUserCommittedLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCSubUserCommittedLbl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control103() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCSubUserCommittedLbl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the second data row. It uses the same UIPOPKey as the first and third
        /// rows' value labels and is stored in RCSubUserCommittedTxt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControlRCSubUserCommittedTxt() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.RCSubUserCommittedTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCSubUserCommittedTxt";
            @__ctrl.UIPOPKey = "SummaryInfo.CommittedSales";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control104() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCSubUserCommittedTxt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Third-cell label for the second data row, stored in the inherited
        /// RCSubUserCommittedFxTxt field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlRCSubUserCommittedFxTxt() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCSubUserCommittedFxTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCSubUserCommittedFxTxt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control105() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCSubUserCommittedFxTxt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the second data row's three cells in the fixed left, right, left order, matching
        /// the column layout of the other data rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control102(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl1 = @__ctrl;
            System.Web.UI.HtmlControls.HtmlTableCell @__parsedControl;
            @__parsedControl = this.@__BuildControl__control103();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control104();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control105();
            @__ctrl1.Add(@__parsedControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control101() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control102(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text label for the third data row, stored in the inherited RCAllUserCommittedLbl field.
        /// It has no key set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCAllUserCommittedLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCAllUserCommittedLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCAllUserCommittedLbl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control108() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCAllUserCommittedLbl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the third data row, right aligned, with the shared CommittedSales key,
        /// and stored in RCAllUserCommittedTxt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControlRCAllUserCommittedTxt() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.RCAllUserCommittedTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCAllUserCommittedTxt";
            @__ctrl.UIPOPKey = "SummaryInfo.CommittedSales";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control109() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCAllUserCommittedTxt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Third-cell label for the third data row, stored in the inherited RCAllUserCommittedFxTxt
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlRCAllUserCommittedFxTxt() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCAllUserCommittedFxTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCAllUserCommittedFxTxt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control110() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCAllUserCommittedFxTxt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control107(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl1 = @__ctrl;
            System.Web.UI.HtmlControls.HtmlTableCell @__parsedControl;
            @__parsedControl = this.@__BuildControl__control108();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control109();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control110();
            @__ctrl1.Add(@__parsedControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control106() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control107(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text label for the last data row. Unlike the other three text labels, it has a UIPOPKey,
        /// SummaryInfo.SalesTarget.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCTargetLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCTargetLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTargetLbl";
            @__ctrl.UIPOPKey = "SummaryInfo.SalesTarget";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control113() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCTargetLbl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the last data row. Its UIPOPKey is SummaryInfo.CommittedSales, not the
        /// SalesTarget key used by the label beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControlRCTargetTxt() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.RCTargetTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTargetTxt";
            @__ctrl.UIPOPKey = "SummaryInfo.CommittedSales";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control114() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCTargetTxt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Third-cell label for the last data row, stored in the inherited RCTargetFxTxt field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlRCTargetFxTxt() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCTargetFxTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTargetFxTxt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control115() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCTargetFxTxt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control112(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl1 = @__ctrl;
            System.Web.UI.HtmlControls.HtmlTableCell @__parsedControl;
            @__parsedControl = this.@__BuildControl__control113();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control114();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control115();
            @__ctrl1.Add(@__parsedControl);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control111() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control112(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six rows in a fixed order: gauge, error, then the three committed rows, then
        /// the target row. Code that reads the rows by index in Rows depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl1 = @__ctrl;
            System.Web.UI.HtmlControls.HtmlTableRow @__parsedControl;
            @__parsedControl = this.@__BuildControlrowGraph();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControlrowError();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control96();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control101();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control106();
            @__ctrl1.Add(@__parsedControl);
            @__parsedControl = this.@__BuildControl__control111();
            @__ctrl1.Add(@__parsedControl);
        }
        
        /// <summary>
        /// The table holding all six rows. It is 100 percent wide so it fills the panel, while the
        /// gauge cell inside it keeps its fixed pixel size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblTargetMeter() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblTargetMeter = @__ctrl;
            @__ctrl.Width = "100%";
            @__ctrl.ID = "tblTargetMeter";
            this.@__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Clickable panel around the table. Its click script posts the page back, so clicking
        /// anywhere on the meter triggers a server round trip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControldvtmeter() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.dvtmeter = @__ctrl;
            // The panel is built inside a template, so its TemplateControl is set to this user
            // control. Relative paths and resource lookups for the panel then resolve against this
            // control, not against the template container.
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the ID and the attributes set below. The onclick
            // and Style attributes therefore come after the theme and are not replaced by it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dvtmeter";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:if (  !window._igtbl_thisForm ){window._igtbl_thisForm  = document.forms[0];}__d" +
                    "oPostBack( \'dvmeter\',\'TargetMeter\');");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer");
            // Once the click attributes are in place, the table is added between whitespace
            // literals. On click, the panel's script sets window._igtbl_thisForm to the first form
            // if it is missing, then calls __doPostBack with target dvmeter and argument
            // TargetMeter, which the server reads as __EVENTTARGET and __EVENTARGUMENT.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.@__BuildControltblTargetMeter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body method that adds the clickable panel to whatever container is passed in.
        /// It runs each time the template is instantiated, so every call builds a new panel and
        /// table and overwrites the inherited fields for all the controls inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControldvtmeter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Gives the grouping box's inner panel a template rather than building its contents right
        /// away. The panel and everything under it, including SummaryGauge and the labels, exist
        /// only after ContainerPanel instantiates this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl1 = @__ctrl;
            // CompiledTemplateBuilder wraps the builder method in a delegate. Until InstantiateIn
            // is called on the template, fields such as SummaryGauge, RCError and tblTargetMeter
            // keep whatever value they had before, which is null for a new instance.
            @__ctrl1.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
        }
        
        /// <summary>
        /// Grouping box that holds the whole meter. It is 100 percent wide, carries the caption
        /// "test", and gets its inner panel's template before it joins the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGMain() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGMain = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGMain";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            // The caption is a fixed string here. Any localized or data-driven caption has to be
            // assigned to DGMain.GroupCaption after the tree is built.
            @__ctrl.GroupCaption = "test";
            this.@__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the root children of the user control in order: the language extender, a newline
        /// literal, the grouping box, and another newline. The extender comes before the grouping
        /// box in Controls, so it is initialized first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_crmsalestargetmeter_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlRcLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl2;
            @__ctrl2 = this.@__BuildControlDGMain();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs when ASP.NET initializes the control. The base class is set up first, then the
        /// whole control tree is built onto this instance, so the child controls exist before the
        /// Init and Load events reach them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call comes before the tree is built, so anything the base class prepares in
            // FrameworkInitialize, such as theme settings, is in place when ApplyStyleSheetSkin
            // runs on each child.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
