/*
 * Renders one HyperLink whose text and target come from two personalizable properties, starting
 * from the field defaults. CreateChildControls builds the link from the fields. Before that, each
 * setter only stores its value; after it, the setter also updates the live link.
 */
using System.Web;
using System.Web.UI; 
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls;

namespace RCWebPart
{
    public class RCWPHyperTextLink : RCSimpleWebPart
    {
        /// <summary>
        /// These defaults are shown until personalization supplies other values.
        /// </summary>
        private string fURL = "http://www.dorlevel.com.tr";
        private string fDisplayName = "dorlevel";

        private HyperLink fHyperLink;

        [WebDisplayName("DisplayName")]
        [Personalizable]
        [WebBrowsable]
        public string DisplayName
        {
            get
            {
                return this.fDisplayName;
            }
            set
            {
                this.fDisplayName = value;
                if (this.fHyperLink != null)
                {
                    this.fHyperLink.Text = this.DisplayName;
                }
            }
        }

        [WebDisplayName("URL")]
        [Personalizable]
        [WebBrowsable]
        public string URL
        {
            get
            {
                return this.fURL;
            }
            set
            {
                this.fURL = value;
                if (this.fHyperLink != null)
                {
                    this.fHyperLink.NavigateUrl = this.URL;
                }
            }
        }
        /// <summary>
        /// The link is added before calling base, so it is an ordinary child when the base chain
        /// runs; the Title assignment has no effect because RCWebPart discards it.
        /// </summary>
        protected override void CreateChildControls()
        {
            this.fHyperLink = new HyperLink();
            this.fHyperLink.NavigateUrl = this.fURL;
            this.fHyperLink.Text = this.fDisplayName;
            Title = "HyperTextLink Web Part";
            Description = "Personazible HyperTextLink Web Part";
            this.Controls.Add(this.fHyperLink);
            ChildControlsCreated = true;
            base.CreateChildControls();
        }
    }
}
