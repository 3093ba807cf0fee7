// Stand-in for the style part of Microsoft.ReportingServices.Design.RdlModel (not served by any
// registry here): only the members this project's report builders call, written from those callers.
using System.Drawing;

namespace Microsoft.ReportingServices.Design.RdlModel
{
    /// <summary>Formatting of a report item. Every part exists from the start, so callers set
    /// e.g. Style.FontSize.Expression directly; parts left unset are not written.</summary>
    public class Style
    {
        public Style()
        {
            BorderStyle = new BorderStyle();
            BorderColor = new BorderColor();
            BackgroundColor = new StyleColor();
            Color = new StyleColor();
            FontSize = new SizeExpression();
            PaddingLeft = new SizeExpression();
            PaddingRight = new SizeExpression();
            PaddingTop = new SizeExpression();
            PaddingBottom = new SizeExpression();
        }

        public BorderStyle BorderStyle { get; set; }
        public BorderColor BorderColor { get; set; }
        public StyleColor BackgroundColor { get; set; }
        public string FontStyle { get; set; }
        public string FontFamily { get; set; }
        public SizeExpression FontSize { get; set; }
        public string FontWeight { get; set; }
        public string TextDecoration { get; set; }
        public string TextAlign { get; set; }
        public string VerticalAlign { get; set; }
        public StyleColor Color { get; set; }
        public SizeExpression PaddingLeft { get; set; }
        public SizeExpression PaddingRight { get; set; }
        public SizeExpression PaddingTop { get; set; }
        public SizeExpression PaddingBottom { get; set; }
        public string WritingMode { get; set; }
    }

    /// <summary>A colour given as an expression or a fixed colour; the expression wins when both
    /// are set. A fixed colour is written by name when it has one, else as #RRGGBB.</summary>
    public class StyleColor
    {
        public Color ColorRgb { get; set; }
        public string ColorExpression { get; set; }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(ColorExpression))
                return ColorExpression;
            if (ColorRgb.IsEmpty)
                return null;
            return ColorRgb.IsNamedColor ? ColorRgb.Name : ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(ColorRgb.R, ColorRgb.G, ColorRgb.B));
        }
    }

    /// <summary>A size given as an expression (e.g. "14pt" or "=Level() * 2 & \"pt\"") or as a
    /// Unit; the expression wins when both are set.</summary>
    public class SizeExpression
    {
        public string Expression { get; set; }
        public Unit BaseUnit { get; set; }

        public override string ToString()
        {
            return !string.IsNullOrEmpty(Expression) ? Expression : BaseUnit.ToString();
        }
    }

    public class BorderStyle
    {
        public string Default { get; set; }
    }

    public class BorderColor
    {
        public BorderColor()
        {
            Default = new StyleColor();
        }

        public StyleColor Default { get; set; }
    }
}
