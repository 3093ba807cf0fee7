// Stand-in for Infragistics.UltraGauge.Resources and Infragistics.WebUI.UltraWebGauge (the gauge and
// its web control; not served by any registry here): only the members this project's code calls,
// written from its callers. A gauge is a renderer, which is not rebuilt: the object model keeps the
// settings the pages give it, and the web control renders each gauge's values as plain HTML (a dial
// shows its needle values against its axis range, a digital gauge its text).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.UltraGauge.Resources
{
    public enum Measure
    {
        Percent
    }

    public enum RadialLabelOrientation
    {
        None
    }

    /// <summary>A fill of a gauge part.</summary>
    public abstract class BrushElement
    {
        public Rectangle RelativeBounds { get; set; }
        public Measure RelativeBoundsMeasure { get; set; }
    }

    public class BrushElementCollection : List<BrushElement>
    {
    }

    public class SolidFillBrushElement : BrushElement
    {
        public Color Color { get; set; }
    }

    public class SimpleGradientBrushElement : BrushElement
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }

    public class RadialGradientBrushElement : BrushElement
    {
        public Color CenterColor { get; set; }
        public Color SurroundColor { get; set; }
    }

    public class HatchBrushElement : BrushElement
    {
        public HatchStyle HatchStyle { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    /// <summary>Several fills drawn one over the other.</summary>
    public class BrushElementGroup : BrushElement
    {
        private readonly BrushElementCollection fBrushElements = new BrushElementCollection();

        public BrushElementCollection BrushElements
        {
            get { return fBrushElements; }
        }
    }

    /// <summary>A gauge part drawn with fills and an outline.</summary>
    public class GaugeElement
    {
        private readonly BrushElementCollection fBrushElements = new BrushElementCollection();

        public BrushElementCollection BrushElements
        {
            get { return fBrushElements; }
        }

        public StrokeElement StrokeElement { get; set; }
    }

    public class StrokeElement : GaugeElement
    {
        public double Thickness { get; set; }
        public Color Color { get; set; }
    }

    public class Shadow : GaugeElement
    {
        public double Depth { get; set; }
    }

    public class DialAppearance : GaugeElement
    {
        public Measure BoundsMeasure { get; set; }
        public double CornerExtent { get; set; }
        public double InnerExtent { get; set; }
    }

    public class RadialGaugeScaleTickmarkAppearance : GaugeElement
    {
        public double Frequency { get; set; }
        public double StartExtent { get; set; }
        public double EndExtent { get; set; }
        public double StartWidth { get; set; }
        public double EndWidth { get; set; }
    }

    public class RadialGaugeScaleLabelsAppearance : GaugeElement
    {
        private readonly Shadow fShadow = new Shadow();

        public Font Font { get; set; }
        public double Extent { get; set; }
        public double SpanMaximum { get; set; }
        public RadialLabelOrientation Orientation { get; set; }

        public Shadow Shadow
        {
            get { return fShadow; }
        }
    }

    /// <summary>The value range of a scale.</summary>
    public class Axis
    {
        public double StartValue { get; set; }
        public double EndValue { get; set; }
        public double TickmarkInterval { get; set; }

        public void SetEndValue(double value)
        {
            EndValue = value;
        }
    }

    public class NumericAxis : Axis
    {
    }

    public class AxisCollection : List<Axis>
    {
    }

    public class RadialGaugeNeedleAnchor : GaugeElement
    {
        public double Radius { get; set; }
    }

    /// <summary>A value shown on a scale; Value is the number or its text.</summary>
    public class RadialGaugeMarker : GaugeElement
    {
        public object Value { get; set; }
    }

    /// <summary>A marker drawn as a needle.</summary>
    public class RadialGaugeNeedle : RadialGaugeMarker
    {
        private readonly RadialGaugeNeedleAnchor fAnchor = new RadialGaugeNeedleAnchor();
        private readonly RadialGaugeNeedleAnchor fBackAnchor = new RadialGaugeNeedleAnchor();

        public double StartExtent { get; set; }
        public double MidExtent { get; set; }
        public double EndExtent { get; set; }
        public double StartWidth { get; set; }
        public double MidWidth { get; set; }
        public double EndWidth { get; set; }

        public RadialGaugeNeedleAnchor Anchor
        {
            get { return fAnchor; }
        }

        public RadialGaugeNeedleAnchor BackAnchor
        {
            get { return fBackAnchor; }
        }
    }

    public class RadialGaugeMarkerCollection : List<RadialGaugeMarker>
    {
    }

    /// <summary>A coloured band of a scale from StartValue to EndValue.</summary>
    public class RadialGaugeRange : GaugeElement
    {
        public double StartValue { get; set; }
        public double EndValue { get; set; }
        public double InnerExtentStart { get; set; }
        public double InnerExtentEnd { get; set; }
        public double OuterExtent { get; set; }
    }

    public class RadialGaugeRangeCollection : List<RadialGaugeRange>
    {
    }

    public class RadialGaugeScale : GaugeElement
    {
        private readonly RadialGaugeScaleTickmarkAppearance fMajorTickmarks = new RadialGaugeScaleTickmarkAppearance();
        private readonly RadialGaugeScaleTickmarkAppearance fMinorTickmarks = new RadialGaugeScaleTickmarkAppearance();
        private readonly RadialGaugeScaleLabelsAppearance fLabels = new RadialGaugeScaleLabelsAppearance();
        private readonly RadialGaugeMarkerCollection fMarkers = new RadialGaugeMarkerCollection();
        private readonly RadialGaugeRangeCollection fRanges = new RadialGaugeRangeCollection();
        private readonly AxisCollection fAxes = new AxisCollection();

        public double StartAngle { get; set; }
        public double EndAngle { get; set; }

        public RadialGaugeScaleTickmarkAppearance MajorTickmarks { get { return fMajorTickmarks; } }
        public RadialGaugeScaleTickmarkAppearance MinorTickmarks { get { return fMinorTickmarks; } }
        public RadialGaugeScaleLabelsAppearance Labels { get { return fLabels; } }
        public RadialGaugeMarkerCollection Markers { get { return fMarkers; } }
        public RadialGaugeRangeCollection Ranges { get { return fRanges; } }
        public AxisCollection Axes { get { return fAxes; } }

        /// <summary>The first axis of the scale, the one its markers and ranges use.</summary>
        public Axis Axis
        {
            get
            {
                if (fAxes.Count == 0)
                    fAxes.Add(new NumericAxis());
                return fAxes[0];
            }
        }
    }

    public class RadialGaugeScaleCollection : List<RadialGaugeScale>
    {
    }

    public abstract class Gauge : GaugeElement
    {
        /// <summary>Writes what the gauge shows as HTML.</summary>
        internal abstract void Render(HtmlTextWriter writer);
    }

    public class GaugeCollection : List<Gauge>
    {
    }

    public class RadialGauge : Gauge
    {
        private readonly DialAppearance fDial = new DialAppearance();
        private readonly DialAppearance fOverDial = new DialAppearance();
        private readonly RadialGaugeScaleCollection fScales = new RadialGaugeScaleCollection();

        public DialAppearance Dial { get { return fDial; } }
        public DialAppearance OverDial { get { return fOverDial; } }
        public RadialGaugeScaleCollection Scales { get { return fScales; } }

        internal override void Render(HtmlTextWriter writer)
        {
            foreach (RadialGaugeScale scale in fScales)
            {
                Axis axis = scale.Axis;
                foreach (RadialGaugeMarker marker in scale.Markers)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Title,
                        string.Format(CultureInfo.CurrentCulture, "{0} - {1}", axis.StartValue, axis.EndValue));
                    writer.RenderBeginTag(HtmlTextWriterTag.Div);
                    writer.WriteEncodedText(Convert.ToString(marker.Value, CultureInfo.CurrentCulture) + " / " +
                        axis.EndValue.ToString(CultureInfo.CurrentCulture));
                    writer.RenderEndTag();
                }
            }
        }
    }

    /// <summary>A digital read-out of Digits characters showing Text.</summary>
    public class SegmentedDigitalGauge : Gauge
    {
        private readonly BrushElementCollection fUnlitBrushElements = new BrushElementCollection();
        private readonly BrushElementCollection fFontBrushElements = new BrushElementCollection();

        public string Text { get; set; }
        public int Digits { get; set; }
        public double CornerExtent { get; set; }
        public double DigitSpacing { get; set; }
        public bool Square { get; set; }

        public BrushElementCollection UnlitBrushElements { get { return fUnlitBrushElements; } }
        public BrushElementCollection FontBrushElements { get { return fFontBrushElements; } }

        internal override void Render(HtmlTextWriter writer)
        {
            string text = Text ?? string.Empty;
            if (Digits > 0 && text.Length < Digits)
                text = text.PadLeft(Digits);
            writer.AddStyleAttribute(HtmlTextWriterStyle.FontFamily, "monospace");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.WriteEncodedText(text);
            writer.RenderEndTag();
        }
    }
}

namespace Infragistics.WebUI.UltraWebGauge
{
    using Infragistics.UltraGauge.Resources;

    /// <summary>Where the gauge's image would be written.</summary>
    public class WebGaugeDeploymentScenario
    {
        /// <summary>
        /// Kept but never read, because this stub writes no image. The library control writes its
        /// rendered gauge image under this path.
        /// </summary>
        public string FilePath { get; set; }
    }

    [ToolboxData("<{0}:UltraGauge runat=server></{0}:UltraGauge>")]
    public class UltraGauge : WebControl
    {
        private readonly GaugeCollection fGauges = new GaugeCollection();
        private readonly WebGaugeDeploymentScenario fDeploymentScenario = new WebGaugeDeploymentScenario();

        public GaugeCollection Gauges
        {
            get { return fGauges; }
        }

        public WebGaugeDeploymentScenario DeploymentScenario
        {
            get { return fDeploymentScenario; }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (Gauge gauge in fGauges)
                gauge.Render(writer);
        }
    }
}
