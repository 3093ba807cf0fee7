// Stand-in for Infragistics.WebUI.WebControls.Image and SimpleImage (Infragistics NetAdvantage web controls, not
// served by any registry here): only the members this project calls. An image of a control part: its url,
// size and alternate text.
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebControls
{
    public class Image
    {
        public string Url { get; set; }
        public string AlternateText { get; set; }
        public Unit Width { get; set; }
        public Unit Height { get; set; }
    }

    public class SimpleImage : Image
    {
    }
}
