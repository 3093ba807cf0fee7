/*
 * Shows a borderless modal dialog built from Ultra controls, with a caption, a question and a
 * description, and returns the button the user clicked. Show creates the form, centres it and
 * calls DisplayDialog. DisplayDialog sets the texts, then relabels or hides the three buttons for
 * the chosen CustomMessageBoxButtons and blocks in ShowDialog. The chosen type is kept in
 * dialogType, so each click handler can turn its button's position into a DialogResult before
 * closing the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Shared;

namespace Infragistics.Web.AppStyling {
	/// <summary>
	/// This dialog is used to display simple messages and ask a question to the user.
	/// This dialog uses Ultra controls to make it always look the same. The standard
	/// message box is not guaranteed to use Ultra controls depending on the environment.
	/// </summary>
	public class CustomMessageBox : System.Windows.Forms.Form {
		#region Member Variables

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.ComponentModel.Container components;
		private Infragistics.Win.Misc.UltraGroupBox bottomPanel;
		private Infragistics.Win.Misc.UltraLabel questionLabel;
		private Infragistics.Win.Misc.UltraLabel descriptionLabel;
		private Infragistics.Win.Misc.UltraButton rightButton;
		private Infragistics.Win.Misc.UltraButton middleButton;
		private Infragistics.Win.Misc.UltraButton leftbutton;
		private CaptionHeader captionHeader;
		CustomMessageBoxButtons dialogType;

		#endregion Member Variables

		#region Private Constructor

		/// <summary>
		/// Initial Creation.
		/// </summary>
		private CustomMessageBox() {
			InitializeComponent();
			this.ShowInTaskbar = false;
		}

		#endregion Private Constructor

		#region Public Methods

		/// <summary>
		/// This function displays an instance of this form.
		/// </summary>
		/// <param name="caption">Caption at the top of the form</param>
		/// <param name="question">Question at the top of the form</param>
		/// <param name="description">Description below the question</param>
		/// <param name="type">Buttons at the bottom of the form</param>
		/// <returns>A DialogResult to indicate what button the user clicked.</returns>
		public static DialogResult Show(string caption, string question, string description, CustomMessageBoxButtons type) {
			CustomMessageBox form = new CustomMessageBox();

			form.StartPosition = FormStartPosition.CenterScreen;

			return form.DisplayDialog(caption, question, description, type);
		}

		#endregion Public Methods

		#region Private Methods

		#region DisplayDialog


		/// <summary>
		/// Initializes the correct buttons based on the CustomMessageBoxButtons arg
		/// and shows the dialog.
		/// </summary>
		private DialogResult DisplayDialog(string caption, string question, string description, CustomMessageBoxButtons type) {
			questionLabel.Text = question;
			// The caption goes both to the drawn header and to the window Text, so it still names
			// the window even though the form has no border.
			captionHeader.CaptionText = caption;
			this.Text = caption;
			descriptionLabel.Text = description;
			this.dialogType = type;

			// Buttons fill from the right. Ok shows only the right one as OK. OkCancel and YesNo
			// use middle and right. YesNoCancel uses all three, as Yes, No and Cancel. A value
			// matching none of these keeps the designer texts and leaves all three buttons
			// visible.
			if (type == CustomMessageBoxButtons.Ok) {
				rightButton.Text = SR.GetString("CustomMessageBox_Ok");
				middleButton.Visible = false;
				leftbutton.Visible = false;
			} else if (type == CustomMessageBoxButtons.OkCancel) {
				rightButton.Text = SR.GetString("CustomMessageBox_Cancel");
				middleButton.Text = SR.GetString("CustomMessageBox_Ok");
				leftbutton.Visible = false;
			} else if (type == CustomMessageBoxButtons.YesNo) {
				rightButton.Text = SR.GetString("CustomMessageBox_No");
				middleButton.Text = SR.GetString("CustomMessageBox_Yes");
				leftbutton.Visible = false;
			} else if (type == CustomMessageBoxButtons.YesNoCancel) {
				rightButton.Text = SR.GetString("CustomMessageBox_Cancel");
				middleButton.Text = SR.GetString("CustomMessageBox_No");
				leftbutton.Text = SR.GetString("CustomMessageBox_Yes");
			}

			// ShowDialog returns the DialogResult that one of the click handlers below sets before
			// closing.
			return this.ShowDialog();
		}


		#endregion DisplayDialog

		#region Dispose 

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion Dispose

		#region Component Designer generated code

		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomMessageBox));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.descriptionLabel = new Infragistics.Win.Misc.UltraLabel();
			this.questionLabel = new Infragistics.Win.Misc.UltraLabel();
			this.bottomPanel = new Infragistics.Win.Misc.UltraGroupBox();
			this.leftbutton = new Infragistics.Win.Misc.UltraButton();
			this.middleButton = new Infragistics.Win.Misc.UltraButton();
			this.rightButton = new Infragistics.Win.Misc.UltraButton();
			this.captionHeader = new Infragistics.Web.AppStyling.CaptionHeader();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			appearance1.BorderColor = System.Drawing.Color.Black;
			appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
			appearance1.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 0, 0, 68);
			appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.ultraGroupBox1.Appearance = appearance1;
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.VerticalShadow;
			this.ultraGroupBox1.Controls.Add(this.descriptionLabel);
			this.ultraGroupBox1.Controls.Add(this.questionLabel);
			this.ultraGroupBox1.Controls.Add(this.bottomPanel);
			this.ultraGroupBox1.Controls.Add(this.captionHeader);
			this.ultraGroupBox1.Controls.Add(this.leftbutton);
			this.ultraGroupBox1.Controls.Add(this.middleButton);
			this.ultraGroupBox1.Controls.Add(this.rightButton);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			// 
			// descriptionLabel
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.descriptionLabel.Appearance = appearance2;
			resources.ApplyResources(this.descriptionLabel, "descriptionLabel");
			this.descriptionLabel.Name = "descriptionLabel";
			// 
			// questionLabel
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.FontData.Name = resources.GetString("resource.Name");
			appearance5.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			this.questionLabel.Appearance = appearance5;
			resources.ApplyResources(this.questionLabel, "questionLabel");
			this.questionLabel.Name = "questionLabel";
			// 
			// bottomPanel
			// 
			appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
			appearance4.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 0, 0, 69);
			appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.bottomPanel.Appearance = appearance4;
			this.bottomPanel.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.InsetSolid;
			resources.ApplyResources(this.bottomPanel, "bottomPanel");
			this.bottomPanel.Name = "bottomPanel";
			// 
			// leftbutton
			// 
			resources.ApplyResources(this.leftbutton, "leftbutton");
			this.leftbutton.Name = "leftbutton";
			this.leftbutton.StyleSetName = "btnCustomMessageDialog";
			this.leftbutton.Click += new System.EventHandler(this.leftbutton_Click);
			// 
			// middleButton
			// 
			resources.ApplyResources(this.middleButton, "middleButton");
			this.middleButton.Name = "middleButton";
			this.middleButton.StyleSetName = "btnCustomMessageDialog";
			this.middleButton.Click += new System.EventHandler(this.middleButton_Click);
			// 
			// rightButton
			// 
			resources.ApplyResources(this.rightButton, "rightButton");
			this.rightButton.Name = "rightButton";
			this.rightButton.StyleSetName = "btnCustomMessageDialog";
			this.rightButton.Click += new System.EventHandler(this.rightButton_Click);
			// 
			// captionHeader
			// 
			resources.ApplyResources(this.captionHeader, "captionHeader");
			this.captionHeader.CaptionText = "";
			this.captionHeader.Name = "captionHeader";
			// 
			// CustomMessageBox
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.ultraGroupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "CustomMessageBox";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code

		#region Event handlers

		/// <summary>
		/// These mappings must stay in step with the labels set in DisplayDialog; for the right
		/// button that means OK, Cancel or No.
		/// </summary>
		private void rightButton_Click(object sender, System.EventArgs e) {
			if (dialogType == CustomMessageBoxButtons.Ok)
				this.DialogResult = DialogResult.OK;
			else if (dialogType == CustomMessageBoxButtons.OkCancel || dialogType == CustomMessageBoxButtons.YesNoCancel)
				this.DialogResult = DialogResult.Cancel;
			else if (dialogType == CustomMessageBoxButtons.YesNo)
				this.DialogResult = DialogResult.No;

			this.Close();
		}

		/// <summary>
		/// The middle button is hidden for Ok, so no result is set for that type.
		/// </summary>
		private void middleButton_Click(object sender, System.EventArgs e) {
			if (dialogType == CustomMessageBoxButtons.OkCancel)
				this.DialogResult = DialogResult.OK;
			else if (dialogType == CustomMessageBoxButtons.YesNo)
				this.DialogResult = DialogResult.Yes;
			else if (dialogType == CustomMessageBoxButtons.YesNoCancel)
				this.DialogResult = DialogResult.No;

			this.Close();
		}

		/// <summary>
		/// Only YesNoCancel shows this button; for it the result is Yes.
		/// </summary>
		private void leftbutton_Click(object sender, System.EventArgs e) {
			if (dialogType == CustomMessageBoxButtons.YesNoCancel)
				this.DialogResult = DialogResult.Yes;
			this.Close();
		}

		#endregion Event handlers

		#endregion Private Methods
	}


}
