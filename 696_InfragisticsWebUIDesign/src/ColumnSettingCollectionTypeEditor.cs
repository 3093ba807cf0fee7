using System;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Type editor for ColumnSetting collections.
    /// </summary>
    public class ColumnSettingCollectionTypeEditor : GridModalUITypeEditor
    {
        #region UITypeEditor Members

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
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            // The instance must be a GridBehavior that also implements IColumnSettings, or these
            // casts throw.
            Infragistics.Web.UI.GridControls.GridBehavior coll = (Infragistics.Web.UI.GridControls.GridBehavior)context.Instance;
            
            System.ComponentModel.IComponent comp = coll.Grid;

            // When the context gives no host, the grid's site container is used as the host. The
            // grid must be sited for this to work.
            if (host == null)
                host = (IDesignerHost)( comp.Site.Container );

            WebDataGridDesigner designer = host.GetDesigner(comp) as WebDataGridDesigner;

            // The info object is built before the null check, so it may hold a null designer. It
            // passes the behavior's column settings and item name to the dialog.
            ColumnSettingDesignerInfo d = new ColumnSettingDesignerInfo(coll.Grid, ((Infragistics.Web.UI.GridControls.IColumnSettings)coll).ColumnSettings, designer, ((Infragistics.Web.UI.GridControls.IColumnSettings)coll).ItemName);
            if (designer != null)
            {
                return designer.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, d);
            }
            return null;
        }

        #endregion UITypeEditor Members
    }
}
