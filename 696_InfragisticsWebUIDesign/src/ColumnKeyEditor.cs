/*
 * Drop-down key editors that list the column keys of a WebDataGrid. A subclass supplies the grid
 * from the property grid row, and through ValidateKey it decides which keys to leave out.
 * ColumnSettingKeyEditor leaves out keys that already have a setting in its collection. The list
 * ends with a command entry that opens the grid designer's column editor. A separator entry
 * precedes the command whenever any keys are listed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Web.UI;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
    public abstract class BaseColumnKeyEditor : UITypeEditorListBase
    {
        protected abstract WebDataGrid ResolveGridFromProvider(IServiceProvider provider);
		/// <summary>
		/// The default returns false, so every non-empty column key is offered.
		/// </summary>
		protected virtual bool ValidateKey(string key)
		{
			return false;
		}

        #region Overrides

        protected override object[] GetListItems(ITypeDescriptorContext context, IServiceProvider provider, object value, ref object currentEntry)
        {
			// Passes the type descriptor context as the service provider, so subclasses read the
			// GridItem from it. The grid and its designer are kept in fields for ValidateEditItem,
			// which the base class calls only after this method.
			this.grid = ResolveGridFromProvider(context);
            ISite host = this.grid.Site;
            IDesignerHost designerHost = (IDesignerHost)host.Container;
            this.designer = designerHost.GetDesigner(this.grid) as IDesignerBase;

            List<string> items = new List<string>();

            foreach ( ControlDataField field in this.grid.Columns )
            {
                string key = field.Key;

                if (!String.IsNullOrEmpty(key)  &&  ! this.ValidateKey(key))
                {
                    items.Add(key);
                }
            }

            // The separator is added only when at least one key precedes it. For example, two free
            // keys give key1, key2, separator, command, while no free keys give the command alone.
            if (items.Count > 0)
            {
                items.Add(SR.GetString("AddModifyColumnsSeparator"));
            }

            items.Add(SR.GetString("AddModifyColumns"));

            return items.ToArray();
        }

        protected override object ValidateEditItem(ITypeDescriptorContext context, IServiceProvider provider, object value, object selectedEntry)
        {
            string entry = selectedEntry as string;

            // Choosing the separator returns null instead of a key.
            if (entry == SR.GetString("AddModifyColumnsSeparator"))
            {
                return null;
            }

            if (entry == SR.GetString("AddModifyColumns"))
            {                
                WebDataGridDesigner gridDesigner = this.designer as WebDataGridDesigner;

                gridDesigner.CallOnEditColumns();

				base.EditValue(provider, value);

                return null;
            }
            return selectedEntry;
        }

        #endregion // Overrides

        private WebDataGrid grid;
        private IDesignerBase designer;
    }

	/// <summary>
	/// TypeEditor for properties of type ColumnSetting
	/// </summary>
	public class ColumnSettingKeyEditor : BaseColumnKeyEditor
	{
		/// <summary>
		/// Resolves the WebDataGrid from a given provider
		/// </summary>
		/// <param name="provider">The service provider</param>
		/// <returns>The WebDataGrid</returns>
		protected override WebDataGrid ResolveGridFromProvider(IServiceProvider provider)
		{
            GridItem gridItem = provider as GridItem;
			ColumnSetting setting = gridItem.Parent.Parent.Value as ColumnSetting;

			// The owning collection is stored here so ValidateKey can check keys against it, which
			// means this method must run before ValidateKey.
			_columnSettings = setting.OwnerCollection;
			return _columnSettings.Grid;
		}

		/// <summary>
		/// Validates a key to ensure it exists
		/// </summary>
		/// <param name="key">The key being looked for</param>
		/// <returns>True if a setting exists with that key</returns>
		protected override bool ValidateKey(string key)
		{
			return _columnSettings.Contains(key);
		}

		private ColumnSettingCollection _columnSettings = null;
	}
}
