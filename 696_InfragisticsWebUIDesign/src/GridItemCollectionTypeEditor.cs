using System;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// This class is used to support WebGrid items collection editor settings.
    /// </summary>
    public class GridItemCollectionTypeEditor : GridModalUITypeEditor
    {
        /// <summary>
        /// Implements base <see cref="System.Drawing.Design.UITypeEditor.EditValue(System.ComponentModel.ITypeDescriptorContext, System.IServiceProvider, object)"/> 
        /// method.
        /// </summary>
        /// <param name="context">A descriptor to provide context.</param>
        /// <param name="provider">A service provider to provide helper services.</param>
        /// <param name="value">The value to edit.</param>
        /// <returns>WebGrid Designer Item Collection</returns>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The designer is found through the host for the edited component. A designer that
            // does not implement IDesignerBase makes this return null.
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            System.ComponentModel.IComponent comp = (System.ComponentModel.IComponent)context.Instance;
            IDesignerBase designer = host.GetDesigner(comp) as IDesignerBase;
            if (designer != null)
            {
                // No argument is passed. ColumnSettingCollectionTypeEditor sends the same command
                // with a ColumnSettingDesignerInfo, and that argument is what tells the two
                // editors apart.
                return designer.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, null);
            }
            return null;
        }
    }
}
