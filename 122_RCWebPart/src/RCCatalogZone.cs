/*
 * Wraps everything the base catalog zone builds in a div that an image button can show or hide.
 * The collapsed flag is kept in ViewState under "collapsed", so the state survives postbacks.
 * CreateChildControls reads that flag to choose the button image and the div's visibility. The
 * click handler then flips the flag and updates the controls that were already built.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;

namespace RCWebPart
{
    public class RCCatalogZone : CatalogZone
    {
        #region Fields
        /// <summary>
        /// Copy of ViewState["collapsed"]: it is read in CreateChildControls and flipped in the
        /// click handler.
        /// </summary>
        bool collapsed;
        ImageButton buttonExpandCollapse;
        HtmlGenericControl div;
        #endregion Fields

        #region Constructors

        public RCCatalogZone()
            : base()
        {
            collapsed = false;
        }

        #endregion Constructors

        #region Funcs
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // The base controls are copied to a list first, because moving each one into the div
            // removes it from this.Controls, and that would change the collection while it is
            // being enumerated.
            List<Control> lstControls = new List<Control>();
            foreach (Control c in this.Controls)
                lstControls.Add(c);

            this.Controls.Clear();

            buttonExpandCollapse = new ImageButton();
            // On the first request there is no ViewState entry, so the zone starts expanded.
            collapsed = ViewState["collapsed"] != null && (bool)ViewState["collapsed"];
            if (collapsed)
            {
                buttonExpandCollapse.ImageUrl = "~/NPCommon/PageDesigner/files/expand.jpg";
            }
            else
            {
                buttonExpandCollapse.ImageUrl = "~/NPCommon/PageDesigner/files/collapse.jpg";
            }

            buttonExpandCollapse.Click += new ImageClickEventHandler(buttonExpandCollapse_Click);
            div = new HtmlGenericControl("div");
            div.Attributes.Add("style", "background-color:red");
            // A hidden div is not rendered, so the catalog contents are left out of the output
            // while the zone is collapsed.
            div.Visible = !collapsed;
            foreach (Control c in lstControls)
            {
                div.Controls.Add(c);
            }
            this.Controls.Add(new Label() { Text = "before" });
            this.Controls.Add(buttonExpandCollapse);
            this.Controls.Add(new Label() { Text = "after" });
            this.Controls.Add(div);
        }

        /// <summary>
        /// Runs during postback event handling, after CreateChildControls has built the div and
        /// button, so it must update both directly as well as storing the new state.
        /// </summary>
        void buttonExpandCollapse_Click(object sender, ImageClickEventArgs e)
        {
            collapsed = !collapsed;
            ViewState["collapsed"] = collapsed;
            div.Visible = !collapsed;
            buttonExpandCollapse.ImageUrl = collapsed ? "~/NPCommon/PageDesigner/files/expand.jpg" : "~/NPCommon/PageDesigner/files/collapse.jpg";
        }
        #endregion Funcs

    }
}
