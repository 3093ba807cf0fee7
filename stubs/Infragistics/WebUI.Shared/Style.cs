// Stand-in for Infragistics.WebUI.Shared.Style (Infragistics NetAdvantage web controls, not served by any
// registry here): only the members this project calls. A System.Web table item style (so text alignment
// too) with per-side border details, padding, a cursor and free CSS rules, all written into the style
// attribute.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.Shared
{
    public class Style : TableItemStyle
    {
        private BorderDetails borderDetails;
        private Padding padding;

        public Style()
        {
        }

        public BorderDetails BorderDetails
        {
            get { return borderDetails ?? (borderDetails = new BorderDetails()); }
        }

        public Padding Padding
        {
            get { return padding ?? (padding = new Padding()); }
        }

        public Cursors Cursor
        {
            get { object o = ViewState["Cursor"]; return o == null ? Cursors.Default : (Cursors)o; }
            set { ViewState["Cursor"] = value; }
        }

        /// <summary>Free CSS text appended to the style attribute, e.g. "overflow:auto;".</summary>
        public string CustomRules
        {
            get { return (string)ViewState["CustomRules"] ?? string.Empty; }
            set { ViewState["CustomRules"] = value; }
        }

        public override bool IsEmpty
        {
            get
            {
                return base.IsEmpty && ViewState["Cursor"] == null && CustomRules.Length == 0
                    && (borderDetails == null || borderDetails.IsEmpty) && (padding == null || padding.IsEmpty);
            }
        }

        public override void CopyFrom(System.Web.UI.WebControls.Style s)
        {
            base.CopyFrom(s);
            Style other = s as Style;
            if (other == null || other.IsEmpty)
                return;
            if (other.ViewState["Cursor"] != null)
                Cursor = other.Cursor;
            if (other.CustomRules.Length > 0)
                CustomRules = other.CustomRules;
            if (other.borderDetails != null)
                BorderDetails.CopyFrom(other.borderDetails);
            if (other.padding != null)
                Padding.CopyFrom(other.padding);
        }

        public override void MergeWith(System.Web.UI.WebControls.Style s)
        {
            base.MergeWith(s);
            Style other = s as Style;
            if (other == null)
                return;
            if (ViewState["Cursor"] == null && other.ViewState["Cursor"] != null)
                Cursor = other.Cursor;
            if (CustomRules.Length == 0)
                CustomRules = other.CustomRules;
            if (other.borderDetails != null)
                BorderDetails.MergeWith(other.borderDetails);
            if (other.padding != null)
                Padding.MergeWith(other.padding);
        }

        public override void Reset()
        {
            base.Reset();
            ViewState.Remove("Cursor");
            ViewState.Remove("CustomRules");
            borderDetails = null;
            padding = null;
        }

        protected override void FillStyleAttributes(CssStyleCollection attributes, IUrlResolutionService urlResolver)
        {
            base.FillStyleAttributes(attributes, urlResolver);
            if (borderDetails != null)
                borderDetails.Fill(attributes);
            if (padding != null)
                padding.Fill(attributes);
            if (ViewState["Cursor"] != null && Cursor != Cursors.Default)
                attributes["cursor"] = Cursor.ToCss();
            if (CustomRules.Length > 0)
                attributes.Value = (attributes.Value ?? string.Empty) + CustomRules;
        }
    }
}
