// Stand-in for Infragistics.WebUI.Shared.Padding (Infragistics NetAdvantage web controls, not served by
// any registry here): only the members this project calls. Left padding written as CSS by the Style.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.Shared
{
    public class Padding
    {
        public Unit Left { get; set; }

        internal bool IsEmpty
        {
            get { return Left.IsEmpty; }
        }

        internal void CopyFrom(Padding other)
        {
            if (!other.Left.IsEmpty) Left = other.Left;
        }

        internal void MergeWith(Padding other)
        {
            if (Left.IsEmpty) Left = other.Left;
        }

        internal void Fill(CssStyleCollection attributes)
        {
            if (!Left.IsEmpty) attributes["padding-left"] = Left.ToString();
        }
    }
}
