/*
 * Base for drop-down property editors that pick one entry from a list. EditValue asks the subclass
 * for items and shows them in a single-select ListBox through the Windows Forms editor service.
 * The clicked item goes to ValidateEditItem, and its result becomes the new value. Closing the
 * list without a selection keeps the old value.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;

namespace Infragistics.Web.UI.Design
{
	[ComVisible(false)]
	public abstract class UITypeEditorListBase : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Without a context, an edited instance, a provider or the editor service, no list is
			// shown and value is returned as is.
			if(context != null && context.Instance != null && provider != null)
			{
				edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				if(edSvc != null)
				{
					object currentEntry = null;
					object[] items = this.GetListItems(context,provider,value,ref currentEntry);

					ListBox selectionBox = this.CreateListBox(value,ref currentEntry,items);

					// Shrinks the box to its preferred height when that is smaller, so short lists
					// do not leave empty space.
					if(selectionBox.PreferredHeight < selectionBox.Height) 
						selectionBox.Height = selectionBox.PreferredHeight;
					// Blocks until the drop-down closes. A click on the list closes it through
					// OnListClick.
					edSvc.DropDownControl(selectionBox);
					if(selectionBox.SelectedItem != null)
					{
						object selectedEntry = selectionBox.SelectedItem;

						return this.ValidateEditItem(context,provider,value,selectedEntry);
					}
				}
			}
			return value;
		}

		private ListBox CreateListBox(object value, ref object currentEntry, object[] items)
		{
			ListBox selectionBox = null;
			
			selectionBox = new ListBox();
			selectionBox.Items.AddRange(items);
			selectionBox.SelectedItem = currentEntry;
			selectionBox.SelectionMode = SelectionMode.One;
			selectionBox.Click += new EventHandler(this.OnListClick);

			this.InitializeListBox(selectionBox);

			return selectionBox;
		}
		
		protected virtual void InitializeListBox(ListBox listbox)
		{
		}


		protected abstract object[] GetListItems(ITypeDescriptorContext context,IServiceProvider provider, object value, ref object currentEntry);

		protected abstract object ValidateEditItem(ITypeDescriptorContext context,IServiceProvider provider, object value, object selectedEntry);

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}
		
		private void OnListClick(object sender, EventArgs e)
		{
			if(edSvc != null)
			{
				edSvc.CloseDropDown();
			}
		}

		private IWindowsFormsEditorService edSvc;
	}
}
