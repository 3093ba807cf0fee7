/*
 * Drop-down editor for a column edit setting's editor provider ID. It reaches the
 * ColumnEditSetting two grid rows up, then takes its grid and the grid's designer container. It
 * lists the IDs of container controls that implement ISupportEmbeddableEditors, followed by the
 * IDs of the grid's own editor providers. A separator and a command entry close the list, and
 * choosing the command opens the grid designer's editor provider dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Web.UI;

using System.Windows.Forms.Design;
using System.Web.UI.WebControls;

using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
    public class SupportEmbeddableEditorsIDEditor : UITypeEditorListBase
    {
        protected override object[] GetListItems(ITypeDescriptorContext context, IServiceProvider provider, object value, ref object currentEntry)
        {
            List<string> items = new List<string>();

            GridItem gridItem = provider as GridItem;

            // The setting, grid, site and designer host found here are kept in fields because
            // ValidateEditItem needs the designer host. The base class always calls GetListItems
            // before ValidateEditItem.
            this.editor = gridItem.Parent.Parent.Value as ColumnEditSetting;

            this.grid = this.editor.OwnerCollection.Grid;

            this.host = this.grid.Site;
            this.designerHost = (IDesignerHost)this.host.Container;

            foreach(var component in this.host.Container.Components )
            {
                if (component is System.Web.UI.Control)
                {
                    System.Web.UI.Control control = (System.Web.UI.Control)component;

                    if (control is ISupportEmbeddableEditors)
                    {
                        items.Add(control.ID);
                    }
                }
            }

            // Grid-owned providers are read only when HasEditorProviders is true. For example, one
            // embeddable control and two providers give three IDs, a separator and the command.
            if (this.grid.HasEditorProviders)
            {
                foreach (EditorProviderBase editorProvider in this.grid.EditorProviders)
                {
                    items.Add(editorProvider.ID);
                }
            }            

            if (items.Count > 0)
            {
                items.Add(SR.GetString("AddModifyEditorProvidersSeparator"));
            }

            items.Add(SR.GetString("AddModifyEditorProviders"));

            return items.ToArray();
        }

        protected override object ValidateEditItem(ITypeDescriptorContext context, IServiceProvider provider, object value, object selectedEntry)
        {
            string entry = selectedEntry as string;

            // Choosing the separator returns null instead of an ID.
            if (entry == SR.GetString("AddModifyEditorProvidersSeparator"))
            {
                return null;
            }

            if (entry == SR.GetString("AddModifyEditorProviders"))
            {
                IComponent grid = this.grid as IComponent;

                IDesignerBase designer = this.designerHost.GetDesigner(grid) as IDesignerBase;

                WebDataGridDesigner gridDesigner = designer as WebDataGridDesigner;

                // After the provider editor runs, null is returned, so this choice does not assign
                // an ID.
                gridDesigner.CallOnEditEditorProviders();

                base.EditValue(provider, value);

                return null;
            }

            return selectedEntry;
        }


        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return base.EditValue(context, provider, value);
        }

        #region Members

        ColumnEditSetting editor = null;
        WebDataGrid grid = null;

        ISite host = null;
        IDesignerHost designerHost = null;

        #endregion //Members
    }
}
