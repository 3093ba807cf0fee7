/*
 * Editor part that moves the controls the base class creates into a panel inside an UpdatePanel,
 * above an image button that toggles the panel. Because of the UpdatePanel, expanding or
 * collapsing is done by partial postback, and the expanded state is kept in ViewState.
 * ApplyChanges and SyncChanges do no work, so the part changes no web part property.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;

namespace RCWebPart
{
    public class RCPropertyGridEditorPart : EditorPart
    {
        /// <summary>
        /// Kept in ViewState so it survives postbacks. The getter unboxes directly, so it relies on
        /// the constructor having stored false before the first read.
        /// </summary>
        private bool fIsExpanded
        {
            set
            {
                ViewState["RCPropertyGridEditorPart_IsExpanded"] = value;
            }
            get
            {
                return (bool)ViewState["RCPropertyGridEditorPart_IsExpanded"];
            }
        }

        string fExpandImageUrl = "~/NPCommon/PageDesigner/files/expand.jpg";

        string fCollapseImageUrl = "~/NPCommon/PageDesigner/files/collapse.jpg";

        public RCPropertyGridEditorPart()
            : base()
        {
            fIsExpanded = false;
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // An UpdatePanel needs a ScriptManager on the page, so one is added when the page has
            // none.
            if (ScriptManager.GetCurrent(Page) == null)
            {
                Page.Controls.Add(new ScriptManager());
            }

            upd = new UpdatePanel();
            List<Control> lstControls = new List<Control>();
            foreach (Control c in this.Controls)
                lstControls.Add(c);

            this.Controls.Clear();

            btn = new RCImgButton();
            btn.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            // When expanded, the button shows the collapse image, and when collapsed it shows the
            // expand image.
            btn.CustomImageURL = fIsExpanded ? fCollapseImageUrl : fExpandImageUrl;

            btn.Text = RCWebPartLanguages.PROPERTYGRIDEDITPARTHEAD;
            btn.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(btn_Click);

            upd.ContentTemplateContainer.Controls.Add(btn);


            panel = new Panel();
            foreach (Control c in lstControls)
            {
                panel.Controls.Add(c);
            }
            panel.Visible = fIsExpanded;

            upd.ContentTemplateContainer.Controls.Add(panel);

            this.Controls.Add(upd);

            // Setting this flag stops the framework from calling CreateChildControls again in the
            // same request.
            this.ChildControlsCreated = true;
        }

        /// <summary>
        /// These are built in CreateChildControls and changed in place by btn_Click.
        /// </summary>
        UpdatePanel upd;
        Panel panel;
        RCImgButton btn;

        public void btn_Click(object sender, ButtonEventArgs e)
        {
            fIsExpanded = !fIsExpanded;
            panel.Visible = fIsExpanded;
            btn.CustomImageURL = fIsExpanded ? fCollapseImageUrl : fExpandImageUrl;
        }

        /// <summary>
        /// Returns false on every call and writes nothing back to the web part.
        /// </summary>
        public override bool ApplyChanges()
        {
            return false;
        }

        public override void SyncChanges()
        {
        }
    }
}
