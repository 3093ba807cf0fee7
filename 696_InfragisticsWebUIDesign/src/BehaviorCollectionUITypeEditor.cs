/*
 * Two design-time property editors for a data grid. BehaviorCollectionUITypeEditor opens a modal
 * editor that hands the work to the grid's designer through its edit-behaviors command, then
 * refreshes the grid's type descriptor and re-initializes the designer's behaviors from the grid.
 * SchemaDropDownUITypeEditor fills a drop-down with field names. It takes them from the designer's
 * data source schema when that schema is real and non-empty, and otherwise from the data field
 * names of the grid's bound columns. Its EditValue records the grid designer before calling the
 * base editor, so ProvideItemList sees the designer of the component being edited.
 */
using System;
using System.Collections;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using Infragistics.Web.UI;
using Infragistics.Web.UI.GridControls;
using System.Drawing.Design;
using Infragistics.Web.UI.GridControls.Design;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Opens the behaviors editor of the grid from the property grid.
    /// </summary>
    internal class BehaviorCollectionUITypeEditor : UITypeEditor
    {
        private ConfigWebSettings _webSettings = null;

        /// <summary>
        /// Replaced on every EditValue call with the component being edited, or null when that
        /// component is not a WebDataGrid; Control exposes it to subclasses.
        /// </summary>
        private WebDataGrid _control;

        private IDesignerHost _designerHost = null;

        protected WebDataGrid Control
        {
            get
            {
                return _control;
            }
        }

        protected IDesignerHost DesignerHost
        {
            get
            {
                return _designerHost;
            }
        }

        // Event handler for the Edit Behaviors button in the property grid
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The context is used without a null check, so this editor expects to be invoked from
            // a property grid that supplies one.
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            IComponent comp = (IComponent)context.Instance;

            WebDataGrid grid = comp as WebDataGrid;
            _control = grid;            
            // Only designers that implement IDesignerBase can run the behaviors editor; any other
            // designer leads to the null return below.
            IDesignerBase dataGridDesigner = host.GetDesigner(comp) as IDesignerBase;

            if (dataGridDesigner != null)
            {
                // Whatever the designer's editor returns becomes the value handed back to the
                // property grid as the new property value.
                object modifiedCollection = dataGridDesigner.InvokeDesignerEditor(ComponentEditorCommand.EditBehaviors, null);

                // Ensure any updates are propagated back to the control
                // blindly signal an update
                TypeDescriptor.Refresh(_control);               

                ((WebDataGridDesigner)dataGridDesigner).InitializeBehaviors(_control.Behaviors);
                // Runs after the refresh and re-initialization, so a subclass override sees the
                // grid in its updated state.
                OnOK();
                
                return modifiedCollection;
            }

            // Returned without a designer, in place of the unchanged incoming value.
            return null;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal style gives the property an ellipsis button that calls EditValue instead of a
            // drop-down.
            return UITypeEditorEditStyle.Modal;
        }
        
        protected virtual void OnOK()
        {
        }
    }

    /// <summary>
    /// Drop-down editor whose items are column field names, taken from the data source schema or
    /// the grid's bound columns.
    /// </summary>
    internal class SchemaDropDownUITypeEditor : DropDownUITypeEditor
    {
        private PropertyDescriptor _property = null;
        /// <summary>
        /// Set by each EditValue call; it stays null, or keeps the designer from an earlier call,
        /// when no designer host is available.
        /// </summary>
        private WebDataGridDesigner _gridDesigner = null;

        public SchemaDropDownUITypeEditor()
            : base()
        {
        }

        #region Public methods

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            _property = context.PropertyDescriptor;
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            IComponent comp = (IComponent)context.Instance;
            if (host != null)
            {
                // The cast yields null for a designer that is not a WebDataGridDesigner, which
                // makes ProvideItemList skip the schema and use the columns.
                _gridDesigner = host.GetDesigner(comp) as WebDataGridDesigner;
            }
            return base.EditValue(context, provider, value);
        }
        #endregion //Public methods

        #region Protected methods

        /// <summary>
        /// Called to retrieve a list of UI objects that will be loaded in the dropdown UI
        /// </summary>
        /// <returns></returns>
        protected override ArrayList ProvideItemList()
        {
            // The capacity of 2 is only an initial size; the list grows with the number of fields.
            ArrayList list = new ArrayList(2);

            WebDataGrid grid = Instance as WebDataGrid;

            if (_gridDesigner != null)
            {
                // if we have a DataSource return the names of the columns in the datasource
                DataFieldCollection schema = this._gridDesigner.GetDataSourceSchema();

                // Sample data and an empty schema are both ignored, so placeholder fields never
                // show up as choices. For example, a schema of three real fields yields exactly
                // those three names, and the columns are not consulted.
                if (schema != null && (!_gridDesigner.IsSampleData(schema)) && schema.Count > 0)
                {
                    foreach (DataField field in schema)
                    {
                        list.Add(field.Name);
                    }
                    return list;
                }
            }

            // Fallback when there is no designer or no usable schema. A grid with no bound columns
            // yields an empty list.
            if (grid != null)
            {
                foreach (GridField gf in grid.Columns)
                {
                    if (gf is BoundDataField)
                    {
                        BoundDataField column = gf as BoundDataField;

                        // Columns with no data field name are skipped, and duplicate names are
                        // added as often as they occur.
                        if (!String.IsNullOrEmpty(column.DataFieldName))
                        {
                            list.Add(column.DataFieldName);
                        }
                    }
                }
            }

            return list;
        }

        #endregion //Protected methods
    }
}
