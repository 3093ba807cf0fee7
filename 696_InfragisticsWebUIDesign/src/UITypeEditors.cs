/*
 * Drop-down property editors for the designer property grid. The abstract base fills a borderless
 * ListBox with the items a subclass provides and preselects the item equal to the current value.
 * It then shows the list through the editor service; picking an item writes that value straight to
 * the property and closes the drop-down. The button ID editor lists the IDs of button controls in
 * a row editing template's container. It rejects a pick equal to the opposite OK or Cancel
 * property and restores the previous selection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.Drawing.Imaging;
using Infragistics.Web.UI.GridControls;
using System.Collections;
using System.Reflection;
using System.Resources;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Dropdown list editor for properties
	/// </summary>
	internal abstract class DropDownUITypeEditor : System.Drawing.Design.UITypeEditor
	{
        /// <summary>
        /// A single ListBox per editor instance is reused across EditValue calls and cleared each
        /// time.
        /// </summary>
        private System.Windows.Forms.ListBox _list = new System.Windows.Forms.ListBox();
		private IWindowsFormsEditorService _edSvc;
		/// <summary>
		/// Stays -1 until an item matches the current value; used to restore the selection when a
		/// subclass rejects a pick.
		/// </summary>
		private int _oldSelectedIndex = -1;
		private object _instance;
		private PropertyDescriptor _property;

		public DropDownUITypeEditor()
		{
			_list.BorderStyle = System.Windows.Forms.BorderStyle.None;
			_list.SelectedValueChanged += new EventHandler(ValueChanged);
		}

        protected System.Windows.Forms.ListBox List
        {
            get
            {
                return _list;
            }
        }

		protected object Instance
		{
			get
			{
				return _instance;
			}
		}

		protected PropertyDescriptor PropertyDescriptor
		{
			get
			{
				return _property;
			}
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Context and descriptor are kept in fields because the selection handler runs later
			// with no context of its own.
			_instance = context.Instance;
			_property = context.PropertyDescriptor;

			_edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			if (_edSvc != null)
			{
				_list.Items.Clear();

				object propVal = PropertyDescriptor.GetValue(Instance);

				int listIndex;

				//add all available items
				foreach (object o in ProvideItemList())
				{
					listIndex = _list.Items.Add(o);
					// Items match by Equals, so a current value of "buttonOK" preselects the list
					// item "buttonOK".
					if (propVal != null && propVal.Equals(o))
					{
						_list.SelectedIndex = listIndex;
						_oldSelectedIndex = listIndex;
					}
				}

				// The editor service shows the list as the property's drop-down.
				_edSvc.DropDownControl(_list);
			}

			// The original value is returned because any change has already been written through
			// the descriptor's SetValue.
			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return false;
		}

		private void ValueChanged(object sender, EventArgs e)
		{
			OnValueChanged(_oldSelectedIndex);
		}

        protected virtual void OnValueChanged(int oldSelectedIndex)
        {    
			// A negative index means nothing is selected, so there is nothing to write.
			if (_list.SelectedIndex < 0)
			{
				return;
			}
			object value = _list.Items[_list.SelectedIndex];
			if (_edSvc != null)
			{
				PropertyDescriptor.SetValue(Instance, value);
				_edSvc.CloseDropDown();
			}
			// Remembered so a later rejected pick can be reverted to it.
			_oldSelectedIndex = _list.SelectedIndex;
        }

		protected abstract ArrayList ProvideItemList();
	}
    internal class TemplateButtonIDsUITypeEditor : DropDownUITypeEditor
	{
		public TemplateButtonIDsUITypeEditor()
		{
		}

		protected override ArrayList ProvideItemList()
		{
			// The capacity of 2 only sizes the list; any number of button IDs can be added.
			ArrayList list = new ArrayList(2);

			RowEditingTemplate rowEditing = Instance as RowEditingTemplate;
			if (rowEditing != null)
			{
				// Only direct children of TemplateContainer are checked, so buttons nested inside
				// other controls are not listed.
				foreach (System.Web.UI.Control c in rowEditing.TemplateContainer.Controls)
				{
					if (c is System.Web.UI.WebControls.IButtonControl)
					{
						list.Add(c.ID);
					}
				}
			}

			return list;
		}

        protected override void OnValueChanged(int oldSelectedIndex)
        {
            if (this.List.SelectedIndex < 0)
            {
                return;
            }

            //get the opposite property
            PropertyDescriptor oppositeProp;
            object currentValue = this.List.Items[this.List.SelectedIndex];

            // Any property other than OKButton is paired with CancelButton.
            if (this.PropertyDescriptor.Name == "OKButton")
            {
                oppositeProp = TypeDescriptor.GetProperties(Instance)["CancelButton"];
            }
            else
            {
                oppositeProp = TypeDescriptor.GetProperties(Instance)["OKButton"];
            }

            //guard against trying to set it to the same value as the opposite
            if (currentValue.Equals(oppositeProp.GetValue(Instance)))
            {
                //restore the the list to the state it was before edting
                this.List.SelectedIndex = oldSelectedIndex;

                // Returning here skips base.OnValueChanged, so the property is not written.
                return;
            }
  
            //if it's ok set the new value
            base.OnValueChanged(oldSelectedIndex);
        }
	}
}
