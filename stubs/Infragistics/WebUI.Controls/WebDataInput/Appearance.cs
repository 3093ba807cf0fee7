// Stand-in for Infragistics.WebUI.WebDataInput.ButtonsAppearance and SpinButtons (Infragistics NetAdvantage web
// controls, not served by any registry here): only the members this project calls. Settings of an editor's
// custom button and spin buttons.
namespace Infragistics.WebUI.WebDataInput
{
    public class ButtonsAppearance
    {
        public ButtonDisplay CustomButtonDisplay { get; set; }
        public string CustomButtonImageUrl { get; set; }
        public string CustomButtonHoverImageUrl { get; set; }
        public string CustomButtonPressedImageUrl { get; set; }
        public string CustomButtonTooltip { get; set; }
        public DefaultTriangleImages CustomButtonDefaultTriangleImages { get; set; }

        private bool stretchedImages = true;

        /// <summary>When true, button images are drawn at the button's size.</summary>
        public bool StretchedImages
        {
            get { return stretchedImages; }
            set { stretchedImages = value; }
        }
    }

    public class SpinButtons
    {
        public ButtonDisplay Display { get; set; }
    }
}
