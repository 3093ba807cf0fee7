/*
 * Wraps a tabbed color drop-down in a small group box for use as a popup. The drop-down takes a
 * placeholder panel's place, each color change is forwarded as ValueChanged, and GetColor returns
 * the current color as an HTML color string.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;   

namespace Infragistics.Web.AppStyling
{
	public class IntellisenseColorControl : UserControl
	{
		private UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.Panel colorPickerPlaceHolder;

		private System.ComponentModel.IContainer components;
		
		private TabbedColorSelectorDropDown colorPicker;

		public IntellisenseColorControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Init the UI
			InitUI();

		}

		#region UI

		private void InitUI()
		{

			// ColorPicker
			this.colorPicker = new TabbedColorSelectorDropDown();
			// The real picker takes the designer placeholder's place.
			Utils.ReplacePlaceHolderControl(colorPickerPlaceHolder,colorPicker);
			// Each change of the picker's value raises this control's ValueChanged, which the
			// editor's color handler answers by reading GetColor.
			this.colorPicker.ValueChanged += new EventHandler(Color_Changed);
		}

		#endregion

		#region Events

		private void Color_Changed(object sender, System.EventArgs e)
		{
			this.OnValueChanged();
		}

		#endregion

		#region GetColor
		
		public string GetColor()
		{
			// Known colors come back by name, others in '#RRGGBB' form.
			return System.Drawing.ColorTranslator.ToHtml(this.colorPicker.Color);
		}

		#endregion

		#region Value Changed Handling
		
		/// <summary>
		/// Backing delegate for ValueChanged; the public event forwards add and remove to it.
		/// </summary>
		private event EventHandler ValueChangedHandler;
		

		public event EventHandler ValueChanged
		{
			add
			{
				this.ValueChangedHandler += value;
			}
			remove
			{
				this.ValueChangedHandler -= value;
			}
		}

		virtual protected void OnValueChanged()
		{
			if (ValueChangedHandler != null)
				ValueChangedHandler(this,EventArgs.Empty);
		}

		#endregion

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.colorPickerPlaceHolder = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSharp;
			this.ultraGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.colorPickerPlaceHolder});
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(46, 30);
			this.ultraGroupBox1.TabIndex = 0;
			// 
			// colorPickerPlaceHolder
			// 
			this.colorPickerPlaceHolder.Location = new System.Drawing.Point(4, 2);
			this.colorPickerPlaceHolder.Name = "colorPickerPlaceHolder";
			this.colorPickerPlaceHolder.Size = new System.Drawing.Size(39, 26);
			this.colorPickerPlaceHolder.TabIndex = 5;
			// 
			// IntellisenseColorControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.ultraGroupBox1});
			this.Name = "IntellisenseColorControl";
			this.Size = new System.Drawing.Size(46, 30);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
