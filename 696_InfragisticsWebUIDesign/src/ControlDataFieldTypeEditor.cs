using System;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// This editor is used to display the designer's columns editor
    /// for picking out the appropriate columns for editing.
    /// </summary>
    public class ControlDataFieldTypeEditor : UITypeEditor
    {
        /// <summary>
        /// Implements base <see cref="System.Drawing.Design.UITypeEditor.EditValue(System.ComponentModel.ITypeDescriptorContext, System.IServiceProvider, object)"/> 
        /// method.
        /// </summary>
        /// <param name="context">A descriptor to provide context.</param>
        /// <param name="provider">A service provider to provide helper services.</param>
        /// <param name="value">The value to edit.</param>
        /// <returns></returns>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The designer is found through the host for the component being edited. A designer
            // that does not implement IDesignerBase makes this return null.
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            System.ComponentModel.IComponent comp = (System.ComponentModel.IComponent)context.Instance;
            IDesignerBase designer = host.GetDesigner(comp) as IDesignerBase;
            if (designer != null)
            {
                // The columns editor's return value becomes the edited value. No argument is
                // passed to it.
                return designer.InvokeDesignerEditor(ComponentEditorCommand.EditColumns, null);
            }
            return null;
        }

        /// <summary>
        /// Gets the edit style for this instance of the special editor.
        /// </summary>
        /// <returns>Returns 
        /// <see cref="System.Drawing.Design.UITypeEditorEditStyle.Modal"/>.</returns>
        /// <param name="context">A descriptor to provide context.</param>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Modal makes the property grid show an ellipsis button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }
    }
}
