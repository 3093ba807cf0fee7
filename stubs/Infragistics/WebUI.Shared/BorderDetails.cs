// Stand-in for Infragistics.WebUI.Shared.BorderDetails (Infragistics NetAdvantage web controls, not served
// by any registry here): only the members this project calls. Per-side border colours and widths that
// the owning Style writes as border-left/border-top CSS.
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.Shared
{
    public class BorderDetails
    {
        public Color ColorLeft { get; set; }
        public Color ColorTop { get; set; }
        public Unit WidthLeft { get; set; }
        public Unit WidthTop { get; set; }

        internal bool IsEmpty
        {
            get { return ColorLeft.IsEmpty && ColorTop.IsEmpty && WidthLeft.IsEmpty && WidthTop.IsEmpty; }
        }

        internal void CopyFrom(BorderDetails other)
        {
            if (!other.ColorLeft.IsEmpty) ColorLeft = other.ColorLeft;
            if (!other.ColorTop.IsEmpty) ColorTop = other.ColorTop;
            if (!other.WidthLeft.IsEmpty) WidthLeft = other.WidthLeft;
            if (!other.WidthTop.IsEmpty) WidthTop = other.WidthTop;
        }

        internal void MergeWith(BorderDetails other)
        {
            if (ColorLeft.IsEmpty) ColorLeft = other.ColorLeft;
            if (ColorTop.IsEmpty) ColorTop = other.ColorTop;
            if (WidthLeft.IsEmpty) WidthLeft = other.WidthLeft;
            if (WidthTop.IsEmpty) WidthTop = other.WidthTop;
        }

        internal void Fill(CssStyleCollection attributes)
        {
            if (!ColorLeft.IsEmpty) attributes["border-left-color"] = ColorTranslator.ToHtml(ColorLeft);
            if (!ColorTop.IsEmpty) attributes["border-top-color"] = ColorTranslator.ToHtml(ColorTop);
            if (!WidthLeft.IsEmpty) attributes["border-left-width"] = WidthLeft.ToString();
            if (!WidthTop.IsEmpty) attributes["border-top-width"] = WidthTop.ToString();
        }
    }
}
