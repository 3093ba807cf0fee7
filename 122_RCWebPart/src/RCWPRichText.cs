/*
 * Rich text web part. In design mode it shows an HTML editor and a save button. Otherwise it
 * outputs the stored Text as the raw inner HTML of a div. Saving copies the editor's text into the
 * field and then redirects to the current path, so the page reloads with a fresh GET request.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebHtmlEditor;

namespace RCWebPart
{
    /// <summary>
    /// Summary description for RCWPRichText
    /// </summary>
    public class RCWPRichText : RCAjaxWebPart
    {
        #region Fields

        RCWebHTMLEditor fRCWebHtmlEditor;

        string fText;

        #endregion Fields

        #region Properties
        [WebDisplayName("Text")]
        [WebBrowsable]
        [Personalizable]
        public string Text
        {
            get {
                return fText;
            }
            set
            {
                fText = value;
                if (fRCWebHtmlEditor != null)
                    fRCWebHtmlEditor.Text = Text;
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Text starts as an empty string rather than null, so the view-mode div never receives a
        /// null InnerHtml.
        /// </summary>
        public RCWPRichText()
        {
            Text = string.Empty;
        }

        #endregion Constructors

        #region Funcs

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // The inherited IsDesignMode() check decides whether the part is editable or
            // read-only.
            if (IsDesignMode())
            {
                fRCWebHtmlEditor = new RCWebHTMLEditor();
                fRCWebHtmlEditor.Text = Text;
                fRCWebHtmlEditor.Width = new Unit("100%");
                fRCWebHtmlEditor.Height = new Unit("100%");
                this.Controls.Add(fRCWebHtmlEditor);

                RCImgButton btnSave = new RCImgButton();
                btnSave.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Save;
                btnSave.Text = RCWebPartLanguages.SAVE;

                btnSave.Click += new ClickHandler(saveButton_Click);

                HtmlGenericControl buttonDiv = new HtmlGenericControl("p");
                buttonDiv.Controls.Add(btnSave);
                buttonDiv.Attributes.Add("style", "text-align:center");
                this.Controls.Add(buttonDiv);
            }
            else
            {
                HtmlGenericControl div = new HtmlGenericControl("div");
                // InnerHtml writes Text without encoding, so any markup stored in it is rendered
                // as HTML.
                div.InnerHtml = this.Text;
                this.Controls.Add(div);
            }
            this.Title = "RCRichText Web Part";
            this.Description = "Personazible RCRichText Web Part";

            this.ChildControlsCreated = true;
        }

        void saveButton_Click(object sender, ButtonEventArgs e)
        {
            // Assigns the field directly rather than through the Text setter, because the editor
            // already holds this text.
            fText = fRCWebHtmlEditor.Text;
            string redirectUrl = this.Page.Request.RawUrl;
            // Everything from the last '?' onward is removed, so "/page.aspx?id=5" redirects to
            // "/page.aspx".
            if (redirectUrl.Contains("?"))
                redirectUrl = redirectUrl.Substring(0, redirectUrl.LastIndexOf('?'));
            this.Page.Response.Redirect(redirectUrl);
        }

        #endregion Funcs
    }
}
