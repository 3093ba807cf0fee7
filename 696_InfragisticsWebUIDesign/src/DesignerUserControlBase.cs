/*
 * Base for Windows Forms user controls shown inside a DesignerFormBase. It finds that form by
 * walking up the parent chain and reaches the control designer through it. Subclasses override
 * IsFormValid and ApplyChanges; by default every page is valid and applying does nothing.
 */
using System.Windows.Forms;
using System.Web.UI.Design;

namespace Infragistics.Web.UI.Design
{
    public class DesignerUserControlBase : UserControl
    {
        #region DesignerForm
        public DesignerFormBase DesignerForm
        {
            get
            {
                // The walk starts at Parent, not at this control, and ends with null when no
                // ancestor is a DesignerFormBase, for example before the control is added to a
                // form.
                Control node = this.Parent;
                while (node != null)
                {
                    DesignerFormBase form = node as DesignerFormBase;
                    if (form != null)
                    {
                        return form;
                    }
                    node = node.Parent;
                }
                return null;
            }
        }
        #endregion

        #region Designer
        public ControlDesigner Designer
        {
            get
            {
                DesignerFormBase form = this.DesignerForm;
                // Assumes the control sits under a designer form; DesignerForm returns null
                // otherwise.
                return form.Designer;
            }
        }
        #endregion

        #region EnableApplyButton
        public void EnableApplyButton()
        {
            // Each access to DesignerForm walks the parent chain again.
            if (this.DesignerForm != null)
            {
                this.DesignerForm.EnableApply();
            }
        }
        #endregion

        #region IsFormValid
        public virtual bool IsFormValid()
        {
            return true;
        }
        #endregion

        #region ApplyChanges
        public virtual void ApplyChanges()
        {
        }
        #endregion
    }
}
