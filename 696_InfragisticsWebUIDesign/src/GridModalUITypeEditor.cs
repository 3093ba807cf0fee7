using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// UITypeEditor that opens the Collection Editor as a modal dialog and 
    /// returns dialog's results to the designer that triggers it.
    /// </summary>
    public class GridModalUITypeEditor : UITypeEditor
    {

        #region UITypeEditor Members

        /// <summary>
        /// Gets the edit style for this instance of the special editor.
        /// </summary>
        /// <returns>Returns 
        /// <see cref="System.Drawing.Design.UITypeEditorEditStyle.Modal"/>.</returns>
        /// <param name="context">A descriptor to provide context.</param>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Modal shows an ellipsis button. This class does not override EditValue, so by itself
            // it returns the value unchanged. Subclasses supply the dialog.
            return UITypeEditorEditStyle.Modal;
        }

        #endregion UITypeEditor Members
    }
}
