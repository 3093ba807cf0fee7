/*
 * Opens the grid designer's collection editor for the filtering behavior's column filters.
 * EditValue takes the Filtering behavior being edited, finds the designer host and asks it for the
 * WebDataGridDesigner of the behavior's grid. It then hands that designer a
 * ColumnFilterDesignerInfo built from the grid and its filters, and returns the designer's result.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using System.ComponentModel.Design;

using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
    #region ColumnFilterItemCollectionTypeEditor

    /// <summary>
    /// Type editor for the column filters collection that shows the GridModalEditor dialog
    /// </summary>
    public class ColumnFilterItemCollectionTypeEditor : GridModalUITypeEditor
    {
        /// <summary>
        /// Method is called by the infrastructure to show the editor
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));

            Filtering filterBehavior = (Filtering)context.Instance;
            IComponent component = filterBehavior.Grid;

            // When the context offers no designer host service, the grid's site container is cast
            // to IDesignerHost instead.
            if (host == null)
            {
                host = (IDesignerHost)(component.Site.Container);
            }

            WebDataGridDesigner designer = host.GetDesigner(component) as WebDataGridDesigner;

            ColumnFilterDesignerInfo info = new ColumnFilterDesignerInfo(filterBehavior.Grid, filterBehavior.ColumnFilters, designer);
            // When the grid has no WebDataGridDesigner, no dialog opens and null is returned.
            if (designer != null)
            {
                return designer.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, info);
            }

            return null;
        }
    }

    #endregion //ColumnFilterItemCollectionTypeEditor
}
