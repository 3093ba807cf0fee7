/*
 * Wraps a part's content in one UpdatePanel made in the constructor. CreateChildControls adds a
 * ScriptManager when the page has none and lets the base classes run. It then moves the controls
 * present at that point into the panel's content container and adds the panel itself, so a
 * subclass adds its controls first and calls base.CreateChildControls last. RCWPUserCtrl, matched
 * by exact type, skips the move and fills the panel through UserControlUpdatePanel.
 */
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;

namespace RCWebPart
{
    public class RCAjaxWebPart : RCSimpleWebPart
    {
        private UpdatePanel updatePanel;

        protected UpdatePanel UserControlUpdatePanel
        {
            get
            {
                return this.updatePanel;
            }
        }

        public RCAjaxWebPart()
        {
            this.updatePanel = new UpdatePanel();
            this.updatePanel.ID = "updatePanel";
        }

        public override WebPartVerbCollection Verbs
        {
            get
            {
                return base.Verbs;
            }
        }

        protected override void CreateChildControls()
        {
            if (ScriptManager.GetCurrent(this.Page) == null)
            {
                this.Page.Controls.Add(new ScriptManager());
            }

            base.CreateChildControls();
            if (this.GetType() != typeof(RCWPUserCtrl))
            {
                this.createCommonChildControls();
            }
            this.Controls.Add(this.updatePanel);
            this.ChildControlsCreated = true;
        }

        private void createCommonChildControls()
        {
            // The controls are copied to a list first, because adding one to the panel detaches it
            // from this.Controls, which cannot change during a foreach.
            List<Control> currentControls = new List<Control>();
            foreach (Control control in this.Controls)
            {
                currentControls.Add(control);
            }
            this.Controls.Clear();
            this.updatePanel.ContentTemplateContainer.Controls.Clear();
            foreach (Control control in currentControls)
            {
                this.updatePanel.ContentTemplateContainer.Controls.Add(control);
            }
        }
    }
}
