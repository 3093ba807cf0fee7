/*
 * Image web part with personalizable URL, alignment, width and height. Each setter also updates an
 * Image that already exists, so an edit shows at once, and CreateChildControls applies the stored
 * values when it builds the Image. A width or height of 0 means no explicit size is set.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace RCWebPart
{
    /// <summary>
    /// Summary description for RCWPImage
    /// </summary>
    public class RCWPImage : RCSimpleWebPart
    {
        #region Fields

        /// <summary>
        /// Default picture shown until the URL is personalized.
        /// </summary>
        string fURL = "~/NPCommon/Personalization/Images/netsislogo.jpg";
        Image fImage;

        /// <summary>
        /// Starts at the enum default, ImageAlign.NotSet, which leaves alignment to the browser.
        /// </summary>
        ImageAlign fImageAlign;

        /// <summary>
        /// These sizes are in pixels, and the default 0 means no size is set.
        /// </summary>
        int fWidth;

        int fHeight;

        #endregion Fields

        #region Properties
        [WebDisplayName("ImageURL")]
        [Personalizable]
        [WebBrowsable]
        public string URL
        {
            get { return fURL; }
            set
            {
                fURL = value;
                if (fImage != null)
                    fImage.ImageUrl = URL;
            }
        }

        [Personalizable]
        [WebBrowsable]
        [WebDisplayName("ImageAlign")]
        public ImageAlign pImageAlign
        {
            get { return fImageAlign; }
            set
            {
                fImageAlign = value;
                if (fImage != null)
                    fImage.ImageAlign = pImageAlign;
            }
        }
        [WebBrowsable]
        [WebDisplayName("Height")]
        [Personalizable]
        public int pHeight
        {
            get { return fHeight; }
            set
            {
                fHeight = value;
                if (fImage != null)
                    fImage.Height = pHeight;
            }
        }

        [Personalizable]
        [WebBrowsable]
        [WebDisplayName("Width")]
        public int pWidth
        {
            get { return fWidth; }
            set 
            { 
                fWidth = value;
                if (fImage != null)
                    fImage.Width = pWidth;
            }
        }

        #endregion Properties

        #region Funcs

        protected override void CreateChildControls()
        {
            fImage = new Image();
            fImage.ImageUrl = URL;
            fImage.ImageAlign = pImageAlign;
            // Zero is skipped so the image keeps its natural size. A value such as 120 becomes a
            // 120-pixel Unit through the implicit int conversion.
            if (pWidth != 0)
                fImage.Width = pWidth;
            if (pHeight != 0)
                fImage.Height = pHeight;
            this.Title = "Image Web Part";            
            this.Description = "Personazible Image Web Part";
            this.Controls.Add(fImage);
            this.ChildControlsCreated = true;
            base.CreateChildControls();
        }

        #endregion Funcs
    }
}
