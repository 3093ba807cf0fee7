// Stand-in for Infragistics.WebUI.Misc.WebPageStyler (Infragistics NetAdvantage web controls, not served by
// any registry here): only the members this project calls. Names the style set the page's controls use;
// with app styling on it links the set's style sheet, StyleSetPath + StyleSetName + ".css", into the page.
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.Misc
{
    public class WebPageStyler : Control
    {
        public string StyleSetName { get; set; }

        public string StyleSetPath { get; set; }

        public DefaultableBoolean EnableAppStyling { get; set; }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            if (EnableAppStyling != DefaultableBoolean.True || string.IsNullOrEmpty(StyleSetName) || Page == null || Page.Header == null)
                return;
            HtmlLink link = new HtmlLink();
            link.Href = ResolveUrl((StyleSetPath ?? string.Empty) + StyleSetName + ".css");
            link.Attributes["rel"] = "stylesheet";
            link.Attributes["type"] = "text/css";
            Page.Header.Controls.Add(link);
        }
    }
}

// Imported by generated page code with a using directive only.
namespace Infragistics.WebUI.Misc.Design { }
