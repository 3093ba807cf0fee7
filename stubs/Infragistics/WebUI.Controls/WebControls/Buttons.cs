// Stand-in for the button classes of Infragistics.WebUI.WebControls.Buttons (Infragistics NetAdvantage web
// controls, not served by any registry here): only the members this project calls. A button's text, the image
// and style of each of its states, and where its image sits.
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.WebControls.Buttons
{
    /// <summary>Base of the web buttons: a System.Web control with a text.</summary>
    public class WebButtonBase : WebControl
    {
        public WebButtonBase()
            : base(System.Web.UI.HtmlTextWriterTag.Button)
        {
        }

        public virtual string Text
        {
            get { return (string)ViewState["Text"] ?? string.Empty; }
            set { ViewState["Text"] = value; }
        }
    }

    /// <summary>Image and style a button shows in one of its states.</summary>
    public class ButtonAppearance
    {
        private readonly Image image = new SimpleImage();
        private Infragistics.WebUI.Shared.Style style;

        public Image Image
        {
            get { return image; }
        }

        public Infragistics.WebUI.Shared.Style Style
        {
            get { return style ?? (style = new Infragistics.WebUI.Shared.Style()); }
        }

        internal bool HasStyle
        {
            get { return style != null && !style.IsEmpty; }
        }

        public ButtonContentShiftType ContentShift { get; set; }
    }

    /// <summary>How the content of a pressed button moves.</summary>
    public enum ButtonContentShiftType
    {
        Default = 0
    }

    /// <summary>Where a button's image sits.</summary>
    public class ButtonAlignments
    {
        public VerticalAlign VerticalImage { get; set; }
    }
}
