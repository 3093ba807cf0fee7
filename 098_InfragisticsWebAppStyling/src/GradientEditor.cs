/*
 * A dialog where the user builds a linear gradient and sees it in a live preview. The user sets
 * color stops in a stop editor, picks an orientation, enters a size and chooses a file type. The
 * preview panel and the Image getter build the same kind of brush from the orientation text and
 * the editor's ColorBlend, but the preview fills the panel's bounds and Image fills a new bitmap
 * sized from the width and height editors. When the stop editor or the orientation changes, the
 * preview repaints. After the Save button sets DialogResult to OK, the caller reads Image,
 * FileName and ImageFormat.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Design;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Dialog for designing and saving a gradient background image.
	/// </summary>
	public class GradientEditor : System.Windows.Forms.Form
	{		
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.Misc.UltraButton okButton;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor fileName;
		private Infragistics.Win.Misc.UltraGroupBox previewPanel;
		/// <summary>
		/// Its text is parsed back into a LinearGradientMode, so its items must be exact enum
		/// names.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor Orientation;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor fileType;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor height;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor width;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor reverse;
		private Infragistics.Win.Misc.UltraGroupBox dialogWrapper;
		/// <summary>
		/// Its ColorBlend gives the interpolation colors for both the preview and the saved bitmap.
		/// </summary>
		private GradientControl colorStopEditor;
		private System.Windows.Forms.HelpProvider helpProvider1;

		public GradientEditor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The combo is filled with the enum's names so that Enum.Parse can turn the selected
			// text back into a LinearGradientMode.
			String [] gradientNames = Enum.GetNames( typeof( LinearGradientMode ) );

			foreach ( String name in gradientNames )
				Orientation.Items.Add( name );

			// Enum.GetNames orders names by value, so index 1 selects Vertical.
			Orientation.SelectedIndex = 1;

			this.fileName.Text = "gradient";

			// These strings must match the cases in the ImageFormat switch, and they also become
			// the extension in FileName.
			fileType.Items.Add( "png" );
			fileType.Items.Add( "jpeg" );
			fileType.Items.Add( "gif" );
			fileType.SelectedIndex = 0;

			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;

			this.LocalizeStrings();
			// Create and initialize a HelpProvider.
            this.helpProvider1 = new HelpProvider();
			helpProvider1.HelpNamespace = "AppStylistForASP.NET.chm";
			this.helpProvider1.SetHelpNavigator( this, HelpNavigator.Topic );
			this.helpProvider1.SetShowHelp(this, true);
			this.helpProvider1.SetHelpKeyword( this,@"WebAppStylist_Creating_a_Gradient_Background.html" );
			this.ShowInTaskbar = false;
			this.ControlBox = false;
		}

		private void LocalizeStrings()
		{
			this.Text					= Infragistics.Shared.SR.GetString( "GradientEditor_Title" );
			this.ultraButton1.Text		= Infragistics.Shared.SR.GetString( "GradientEditor_CancelButton" );
			this.okButton.Text			= Infragistics.Shared.SR.GetString( "GradientEditor_SaveButton" );
			this.ultraLabel3.Text		= Infragistics.Shared.SR.GetString( "GradientEditor_OrientationLabel" );
			this.ultraLabel4.Text		= Infragistics.Shared.SR.GetString( "GradientEditor_FileNameLabel" );
			this.ultraLabel5.Text		= Infragistics.Shared.SR.GetString( "GradientEditor_FileTypeLabel" );
			this.ultraLabel6.Text		= Infragistics.Shared.SR.GetString( "GradientEditor_HeightLabel" );
			this.ultraLabel7.Text		= Infragistics.Shared.SR.GetString( "GradientEditor_WidthLabel" );
			this.reverse.Text			= Infragistics.Shared.SR.GetString( "GradientEditor_ReverseCB" );
		}

		// Image is the saved image
		public Image Image 
		{
			get
			{
				// A new bitmap is made on every read. With the designer defaults of width 1 and
				// height 20, it is a 1x20 strip.
				Image image = new Bitmap( (int)this.width.Value, (int)this.height.Value );
                
                try
				{
					// Setting InterpolationColors below replaces the Black and White end colors,
					// so the editor's stops decide every color.
					using ( LinearGradientBrush brush = new LinearGradientBrush(
						new Rectangle( 0, 0, (int)this.width.Value, (int)this.height.Value ),
						Color.Black,
						Color.White,
						(LinearGradientMode)Enum.Parse( typeof( LinearGradientMode ), this.Orientation.Text, false ) ) )
					{

						Graphics graphics = Graphics.FromImage( image );
						brush.InterpolationColors = this.colorStopEditor.ColorBlend;

						graphics.FillRectangle(
							brush,
							0, 0,
							(int)this.width.Value, (int)this.height.Value );
					}
				}
				catch{}

				return image;
			}
		}

		public String FileName
		{
			get
			{
				// Spaces are removed before the extension is added. For example, "my grad" with
				// png gives "mygrad.png".
				return this.fileName.Text.Replace( " ", "" ) + "." + this.fileType.Text;
			}
		}

		public ImageFormat ImageFormat
		{
			get
			{
				ImageFormat imageFormat = ImageFormat.Png;

				// Text that matches no case keeps the Png default.
				switch ( this.fileType.Text )
				{
					case "jpeg":
						imageFormat = ImageFormat.Jpeg;
						break;

					case "png":
						imageFormat = ImageFormat.Png;
						break;

					case "gif":
						imageFormat = ImageFormat.Gif;
						break;
				}

				return imageFormat;
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GradientEditor));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();

			this.colorStopEditor = new GradientControl();
			this.fileType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.fileName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.previewPanel = new Infragistics.Win.Misc.UltraGroupBox();
			this.okButton = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.Orientation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.height = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.width = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.reverse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dialogWrapper = new Infragistics.Win.Misc.UltraGroupBox();
			((System.ComponentModel.ISupportInitialize)(this.fileType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fileName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.previewPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Orientation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.height)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.width)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dialogWrapper)).BeginInit();
			this.dialogWrapper.SuspendLayout();
			this.SuspendLayout();
			// 
			// colorStopEditor
			// 
			this.colorStopEditor.AccessibleDescription = ((string)(resources.GetObject("colorStopEditor.AccessibleDescription")));
			this.colorStopEditor.AccessibleName = ((string)(resources.GetObject("colorStopEditor.AccessibleName")));
			this.colorStopEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colorStopEditor.Anchor")));
			this.colorStopEditor.AutoScroll = ((bool)(resources.GetObject("colorStopEditor.AutoScroll")));
			this.colorStopEditor.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("colorStopEditor.AutoScrollMargin")));
			this.colorStopEditor.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("colorStopEditor.AutoScrollMinSize")));
			this.colorStopEditor.BackColor = System.Drawing.Color.Transparent;
			this.colorStopEditor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colorStopEditor.BackgroundImage")));
			this.colorStopEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colorStopEditor.Dock")));
			this.colorStopEditor.DockPadding.Bottom = 15;
			this.colorStopEditor.DockPadding.Top = 10;
			this.colorStopEditor.Enabled = ((bool)(resources.GetObject("colorStopEditor.Enabled")));
			this.colorStopEditor.Font = ((System.Drawing.Font)(resources.GetObject("colorStopEditor.Font")));
			this.colorStopEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colorStopEditor.ImeMode")));
			this.colorStopEditor.Location = ((System.Drawing.Point)(resources.GetObject("colorStopEditor.Location")));
			this.colorStopEditor.Name = "colorStopEditor";
			this.colorStopEditor.Property = null;
			this.colorStopEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colorStopEditor.RightToLeft")));
			this.colorStopEditor.Size = ((System.Drawing.Size)(resources.GetObject("colorStopEditor.Size")));
			this.colorStopEditor.TabIndex = ((int)(resources.GetObject("colorStopEditor.TabIndex")));
			this.colorStopEditor.Visible = ((bool)(resources.GetObject("colorStopEditor.Visible")));
			this.colorStopEditor.ValueChanged += new System.EventHandler(this.Gradient_ValueChanged);
			// 
			// fileType
			// 
			this.fileType.AccessibleDescription = ((string)(resources.GetObject("fileType.AccessibleDescription")));
			this.fileType.AccessibleName = ((string)(resources.GetObject("fileType.AccessibleName")));
			this.fileType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fileType.Anchor")));
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
			appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
			this.fileType.Appearance = appearance1;
			this.fileType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fileType.BackgroundImage")));
			this.fileType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fileType.Dock")));
			this.fileType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.fileType.Enabled = ((bool)(resources.GetObject("fileType.Enabled")));
			this.fileType.Font = ((System.Drawing.Font)(resources.GetObject("fileType.Font")));
			this.fileType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fileType.ImeMode")));
			this.fileType.Location = ((System.Drawing.Point)(resources.GetObject("fileType.Location")));
			this.fileType.Name = "fileType";
			this.fileType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fileType.RightToLeft")));
			this.fileType.Size = ((System.Drawing.Size)(resources.GetObject("fileType.Size")));
			this.fileType.StyleSetName = "gradientEditorPanel";
			this.fileType.TabIndex = ((int)(resources.GetObject("fileType.TabIndex")));
			this.fileType.Text = resources.GetString("fileType.Text");
			this.fileType.Visible = ((bool)(resources.GetObject("fileType.Visible")));
			// 
			// fileName
			// 
			this.fileName.AccessibleDescription = ((string)(resources.GetObject("fileName.AccessibleDescription")));
			this.fileName.AccessibleName = ((string)(resources.GetObject("fileName.AccessibleName")));
			this.fileName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("fileName.Anchor")));
			this.fileName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fileName.BackgroundImage")));
			this.fileName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("fileName.Dock")));
			this.fileName.Enabled = ((bool)(resources.GetObject("fileName.Enabled")));
			this.fileName.Font = ((System.Drawing.Font)(resources.GetObject("fileName.Font")));
			this.fileName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("fileName.ImeMode")));
			this.fileName.Location = ((System.Drawing.Point)(resources.GetObject("fileName.Location")));
			this.fileName.Multiline = ((bool)(resources.GetObject("fileName.Multiline")));
			this.fileName.Name = "fileName";
			this.fileName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("fileName.RightToLeft")));
			this.fileName.Size = ((System.Drawing.Size)(resources.GetObject("fileName.Size")));
			this.fileName.StyleSetName = "gradientEditorPanel";
			this.fileName.TabIndex = ((int)(resources.GetObject("fileName.TabIndex")));
			this.fileName.Text = resources.GetString("fileName.Text");
			this.fileName.Visible = ((bool)(resources.GetObject("fileName.Visible")));
			// 
			// previewPanel
			// 
			this.previewPanel.AccessibleDescription = ((string)(resources.GetObject("previewPanel.AccessibleDescription")));
			this.previewPanel.AccessibleName = ((string)(resources.GetObject("previewPanel.AccessibleName")));
			this.previewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("previewPanel.Anchor")));
			appearance2.BorderColor = System.Drawing.Color.Black;
			appearance2.BorderColor2 = System.Drawing.Color.Black;
			appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
			appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
			this.previewPanel.Appearance = appearance2;
			this.previewPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("previewPanel.BackgroundImage")));
			appearance3.BorderColor = System.Drawing.Color.Black;
			appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
			appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
			this.previewPanel.ContentAreaAppearance = appearance3;
			this.previewPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("previewPanel.Dock")));
			this.previewPanel.Enabled = ((bool)(resources.GetObject("previewPanel.Enabled")));
			this.previewPanel.Font = ((System.Drawing.Font)(resources.GetObject("previewPanel.Font")));
			this.previewPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("previewPanel.ImeMode")));
			this.previewPanel.Location = ((System.Drawing.Point)(resources.GetObject("previewPanel.Location")));
			this.previewPanel.Name = "previewPanel";
			this.previewPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("previewPanel.RightToLeft")));
			this.previewPanel.Size = ((System.Drawing.Size)(resources.GetObject("previewPanel.Size")));
			this.previewPanel.StyleSetName = "gradientEditorPanel";
			this.previewPanel.TabIndex = ((int)(resources.GetObject("previewPanel.TabIndex")));
			this.previewPanel.Text = resources.GetString("previewPanel.Text");
			this.previewPanel.Visible = ((bool)(resources.GetObject("previewPanel.Visible")));
			this.previewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.previewPanel_Paint);
			// 
			// okButton
			// 
			this.okButton.AccessibleDescription = ((string)(resources.GetObject("okButton.AccessibleDescription")));
			this.okButton.AccessibleName = ((string)(resources.GetObject("okButton.AccessibleName")));
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("okButton.Anchor")));
			this.okButton.AutoSize = ((bool)(resources.GetObject("okButton.AutoSize")));
			this.okButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("okButton.BackgroundImage")));
			this.okButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("okButton.Dock")));
			this.okButton.Enabled = ((bool)(resources.GetObject("okButton.Enabled")));
			this.okButton.Font = ((System.Drawing.Font)(resources.GetObject("okButton.Font")));
			this.okButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("okButton.ImeMode")));
			this.okButton.Location = ((System.Drawing.Point)(resources.GetObject("okButton.Location")));
			this.okButton.Name = "okButton";
			this.okButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("okButton.RightToLeft")));
			this.okButton.Size = ((System.Drawing.Size)(resources.GetObject("okButton.Size")));
			this.okButton.StyleSetName = "gradientEditorPanel";
			this.okButton.TabIndex = ((int)(resources.GetObject("okButton.TabIndex")));
			this.okButton.Text = resources.GetString("okButton.Text");
			this.okButton.Visible = ((bool)(resources.GetObject("okButton.Visible")));
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// ultraButton1
			// 
			this.ultraButton1.AccessibleDescription = ((string)(resources.GetObject("ultraButton1.AccessibleDescription")));
			this.ultraButton1.AccessibleName = ((string)(resources.GetObject("ultraButton1.AccessibleName")));
			this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraButton1.Anchor")));
			this.ultraButton1.AutoSize = ((bool)(resources.GetObject("ultraButton1.AutoSize")));
			this.ultraButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraButton1.BackgroundImage")));
			this.ultraButton1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraButton1.Dock")));
			this.ultraButton1.Enabled = ((bool)(resources.GetObject("ultraButton1.Enabled")));
			this.ultraButton1.Font = ((System.Drawing.Font)(resources.GetObject("ultraButton1.Font")));
			this.ultraButton1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraButton1.ImeMode")));
			this.ultraButton1.Location = ((System.Drawing.Point)(resources.GetObject("ultraButton1.Location")));
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraButton1.RightToLeft")));
			this.ultraButton1.Size = ((System.Drawing.Size)(resources.GetObject("ultraButton1.Size")));
			this.ultraButton1.StyleSetName = "gradientEditorPanel";
			this.ultraButton1.TabIndex = ((int)(resources.GetObject("ultraButton1.TabIndex")));
			this.ultraButton1.Text = resources.GetString("ultraButton1.Text");
			this.ultraButton1.Visible = ((bool)(resources.GetObject("ultraButton1.Visible")));
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// Orientation
			// 
			this.Orientation.AccessibleDescription = ((string)(resources.GetObject("Orientation.AccessibleDescription")));
			this.Orientation.AccessibleName = ((string)(resources.GetObject("Orientation.AccessibleName")));
			this.Orientation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Orientation.Anchor")));
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
			appearance4.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");
			this.Orientation.Appearance = appearance4;
			this.Orientation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Orientation.BackgroundImage")));
			this.Orientation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Orientation.Dock")));
			this.Orientation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.Orientation.Enabled = ((bool)(resources.GetObject("Orientation.Enabled")));
			this.Orientation.Font = ((System.Drawing.Font)(resources.GetObject("Orientation.Font")));
			this.Orientation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Orientation.ImeMode")));
			this.Orientation.Location = ((System.Drawing.Point)(resources.GetObject("Orientation.Location")));
			this.Orientation.Name = "Orientation";
			this.Orientation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Orientation.RightToLeft")));
			this.Orientation.Size = ((System.Drawing.Size)(resources.GetObject("Orientation.Size")));
			this.Orientation.StyleSetName = "gradientEditorPanel";
			this.Orientation.TabIndex = ((int)(resources.GetObject("Orientation.TabIndex")));
			this.Orientation.Text = resources.GetString("Orientation.Text");
			this.Orientation.Visible = ((bool)(resources.GetObject("Orientation.Visible")));
			this.Orientation.ValueChanged += new System.EventHandler(this.Gradient_ValueChanged);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.AccessibleDescription = ((string)(resources.GetObject("ultraLabel3.AccessibleDescription")));
			this.ultraLabel3.AccessibleName = ((string)(resources.GetObject("ultraLabel3.AccessibleName")));
			this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel3.Anchor")));
			appearance5.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance5.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance5.FontData.Name = ((string)(resources.GetObject("resource.Name")));
			appearance5.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance5.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance5.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance5.TextHAlignAsString = resources.GetString("appearance5.TextHAlignAsString");
			appearance5.TextVAlignAsString = resources.GetString("appearance5.TextVAlignAsString");
			this.ultraLabel3.Appearance = appearance5;
			this.ultraLabel3.AutoSize = ((bool)(resources.GetObject("ultraLabel3.AutoSize")));
			this.ultraLabel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel3.BackgroundImage")));
			this.ultraLabel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel3.Dock")));
			this.ultraLabel3.Enabled = ((bool)(resources.GetObject("ultraLabel3.Enabled")));
			this.ultraLabel3.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel3.Font")));
			this.ultraLabel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel3.ImeMode")));
			this.ultraLabel3.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel3.Location")));
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel3.RightToLeft")));
			this.ultraLabel3.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel3.Size")));
			this.ultraLabel3.StyleSetName = "gradientEditorPanel";
			this.ultraLabel3.TabIndex = ((int)(resources.GetObject("ultraLabel3.TabIndex")));
			this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
			this.ultraLabel3.Visible = ((bool)(resources.GetObject("ultraLabel3.Visible")));
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.AccessibleDescription = ((string)(resources.GetObject("ultraLabel4.AccessibleDescription")));
			this.ultraLabel4.AccessibleName = ((string)(resources.GetObject("ultraLabel4.AccessibleName")));
			this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel4.Anchor")));
			appearance6.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
			appearance6.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
			appearance6.FontData.Name = ((string)(resources.GetObject("resource.Name1")));
			appearance6.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
			appearance6.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
			appearance6.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
			appearance6.TextHAlignAsString = resources.GetString("appearance6.TextHAlignAsString");
			appearance6.TextVAlignAsString = resources.GetString("appearance6.TextVAlignAsString");
			this.ultraLabel4.Appearance = appearance6;
			this.ultraLabel4.AutoSize = ((bool)(resources.GetObject("ultraLabel4.AutoSize")));
			this.ultraLabel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel4.BackgroundImage")));
			this.ultraLabel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel4.Dock")));
			this.ultraLabel4.Enabled = ((bool)(resources.GetObject("ultraLabel4.Enabled")));
			this.ultraLabel4.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel4.Font")));
			this.ultraLabel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel4.ImeMode")));
			this.ultraLabel4.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel4.Location")));
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel4.RightToLeft")));
			this.ultraLabel4.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel4.Size")));
			this.ultraLabel4.StyleSetName = "gradientEditorPanel";
			this.ultraLabel4.TabIndex = ((int)(resources.GetObject("ultraLabel4.TabIndex")));
			this.ultraLabel4.Text = resources.GetString("ultraLabel4.Text");
			this.ultraLabel4.Visible = ((bool)(resources.GetObject("ultraLabel4.Visible")));
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.AccessibleDescription = ((string)(resources.GetObject("ultraLabel5.AccessibleDescription")));
			this.ultraLabel5.AccessibleName = ((string)(resources.GetObject("ultraLabel5.AccessibleName")));
			this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel5.Anchor")));
			appearance7.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
			appearance7.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
			appearance7.FontData.Name = ((string)(resources.GetObject("resource.Name2")));
			appearance7.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
			appearance7.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
			appearance7.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
			appearance7.TextHAlignAsString = resources.GetString("appearance7.TextHAlignAsString");
			appearance7.TextVAlignAsString = resources.GetString("appearance7.TextVAlignAsString");
			this.ultraLabel5.Appearance = appearance7;
			this.ultraLabel5.AutoSize = ((bool)(resources.GetObject("ultraLabel5.AutoSize")));
			this.ultraLabel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel5.BackgroundImage")));
			this.ultraLabel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel5.Dock")));
			this.ultraLabel5.Enabled = ((bool)(resources.GetObject("ultraLabel5.Enabled")));
			this.ultraLabel5.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel5.Font")));
			this.ultraLabel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel5.ImeMode")));
			this.ultraLabel5.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel5.Location")));
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel5.RightToLeft")));
			this.ultraLabel5.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel5.Size")));
			this.ultraLabel5.StyleSetName = "gradientEditorPanel";
			this.ultraLabel5.TabIndex = ((int)(resources.GetObject("ultraLabel5.TabIndex")));
			this.ultraLabel5.Text = resources.GetString("ultraLabel5.Text");
			this.ultraLabel5.Visible = ((bool)(resources.GetObject("ultraLabel5.Visible")));
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.AccessibleDescription = ((string)(resources.GetObject("ultraLabel6.AccessibleDescription")));
			this.ultraLabel6.AccessibleName = ((string)(resources.GetObject("ultraLabel6.AccessibleName")));
			this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel6.Anchor")));
			appearance8.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
			appearance8.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString3");
			appearance8.FontData.Name = ((string)(resources.GetObject("resource.Name3")));
			appearance8.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints3")));
			appearance8.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString3");
			appearance8.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString3");
			appearance8.TextHAlignAsString = resources.GetString("appearance8.TextHAlignAsString");
			appearance8.TextVAlignAsString = resources.GetString("appearance8.TextVAlignAsString");
			this.ultraLabel6.Appearance = appearance8;
			this.ultraLabel6.AutoSize = ((bool)(resources.GetObject("ultraLabel6.AutoSize")));
			this.ultraLabel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel6.BackgroundImage")));
			this.ultraLabel6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel6.Dock")));
			this.ultraLabel6.Enabled = ((bool)(resources.GetObject("ultraLabel6.Enabled")));
			this.ultraLabel6.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel6.Font")));
			this.ultraLabel6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel6.ImeMode")));
			this.ultraLabel6.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel6.Location")));
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel6.RightToLeft")));
			this.ultraLabel6.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel6.Size")));
			this.ultraLabel6.StyleSetName = "gradientEditorPanel";
			this.ultraLabel6.TabIndex = ((int)(resources.GetObject("ultraLabel6.TabIndex")));
			this.ultraLabel6.Text = resources.GetString("ultraLabel6.Text");
			this.ultraLabel6.Visible = ((bool)(resources.GetObject("ultraLabel6.Visible")));
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.AccessibleDescription = ((string)(resources.GetObject("ultraLabel7.AccessibleDescription")));
			this.ultraLabel7.AccessibleName = ((string)(resources.GetObject("ultraLabel7.AccessibleName")));
			this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel7.Anchor")));
			appearance9.FontData.BoldAsString = resources.GetString("resource.BoldAsString4");
			appearance9.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString4");
			appearance9.FontData.Name = ((string)(resources.GetObject("resource.Name4")));
			appearance9.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints4")));
			appearance9.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString4");
			appearance9.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString4");
			appearance9.TextHAlignAsString = resources.GetString("appearance9.TextHAlignAsString");
			appearance9.TextVAlignAsString = resources.GetString("appearance9.TextVAlignAsString");
			this.ultraLabel7.Appearance = appearance9;
			this.ultraLabel7.AutoSize = ((bool)(resources.GetObject("ultraLabel7.AutoSize")));
			this.ultraLabel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel7.BackgroundImage")));
			this.ultraLabel7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel7.Dock")));
			this.ultraLabel7.Enabled = ((bool)(resources.GetObject("ultraLabel7.Enabled")));
			this.ultraLabel7.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel7.Font")));
			this.ultraLabel7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel7.ImeMode")));
			this.ultraLabel7.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel7.Location")));
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel7.RightToLeft")));
			this.ultraLabel7.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel7.Size")));
			this.ultraLabel7.StyleSetName = "gradientEditorPanel";
			this.ultraLabel7.TabIndex = ((int)(resources.GetObject("ultraLabel7.TabIndex")));
			this.ultraLabel7.Text = resources.GetString("ultraLabel7.Text");
			this.ultraLabel7.Visible = ((bool)(resources.GetObject("ultraLabel7.Visible")));
			// 
			// height
			// 
			this.height.AccessibleDescription = ((string)(resources.GetObject("height.AccessibleDescription")));
			this.height.AccessibleName = ((string)(resources.GetObject("height.AccessibleName")));
			this.height.AlwaysInEditMode = true;
			this.height.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("height.Anchor")));
			this.height.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("height.BackgroundImage")));
			this.height.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.height.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("height.Dock")));
			this.height.Enabled = ((bool)(resources.GetObject("height.Enabled")));
			this.height.Font = ((System.Drawing.Font)(resources.GetObject("height.Font")));
			this.height.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("height.ImeMode")));
			this.height.Location = ((System.Drawing.Point)(resources.GetObject("height.Location")));
			this.height.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
			this.height.MinValue = 1;
			this.height.Name = "height";
			this.height.Nullable = true;
			this.height.NullText = "Empty";
			this.height.PromptChar = ' ';
			this.height.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("height.RightToLeft")));
			this.height.Size = ((System.Drawing.Size)(resources.GetObject("height.Size")));
			this.height.StyleSetName = "gradientEditorPanel";
			this.height.TabIndex = ((int)(resources.GetObject("height.TabIndex")));
			this.height.Value = 20;
			this.height.Visible = ((bool)(resources.GetObject("height.Visible")));
			// 
			// width
			// 
			this.width.AccessibleDescription = ((string)(resources.GetObject("width.AccessibleDescription")));
			this.width.AccessibleName = ((string)(resources.GetObject("width.AccessibleName")));
			this.width.AlwaysInEditMode = true;
			this.width.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("width.Anchor")));
			this.width.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("width.BackgroundImage")));
			this.width.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.width.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("width.Dock")));
			this.width.Enabled = ((bool)(resources.GetObject("width.Enabled")));
			this.width.Font = ((System.Drawing.Font)(resources.GetObject("width.Font")));
			this.width.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("width.ImeMode")));
			this.width.Location = ((System.Drawing.Point)(resources.GetObject("width.Location")));
			this.width.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptAndLiterals;
			this.width.MinValue = 1;
			this.width.Name = "width";
			this.width.Nullable = true;
			this.width.NullText = "Empty";
			this.width.PromptChar = ' ';
			this.width.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("width.RightToLeft")));
			this.width.Size = ((System.Drawing.Size)(resources.GetObject("width.Size")));
			this.width.StyleSetName = "gradientEditorPanel";
			this.width.TabIndex = ((int)(resources.GetObject("width.TabIndex")));
			this.width.Value = 1;
			this.width.Visible = ((bool)(resources.GetObject("width.Visible")));
			// 
			// reverse
			// 
			this.reverse.AccessibleDescription = ((string)(resources.GetObject("reverse.AccessibleDescription")));
			this.reverse.AccessibleName = ((string)(resources.GetObject("reverse.AccessibleName")));
			this.reverse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("reverse.Anchor")));
			this.reverse.BackColor = System.Drawing.Color.Transparent;
			this.reverse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("reverse.BackgroundImage")));
			this.reverse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("reverse.Dock")));
			this.reverse.Enabled = ((bool)(resources.GetObject("reverse.Enabled")));
			this.reverse.Font = ((System.Drawing.Font)(resources.GetObject("reverse.Font")));
			this.reverse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("reverse.ImeMode")));
			this.reverse.Location = ((System.Drawing.Point)(resources.GetObject("reverse.Location")));
			this.reverse.Name = "reverse";
			this.reverse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("reverse.RightToLeft")));
			this.reverse.Size = ((System.Drawing.Size)(resources.GetObject("reverse.Size")));
			this.reverse.StyleSetName = "gradientEditorPanel";
			this.reverse.TabIndex = ((int)(resources.GetObject("reverse.TabIndex")));
			this.reverse.Text = resources.GetString("reverse.Text");
			this.reverse.Visible = ((bool)(resources.GetObject("reverse.Visible")));
			this.reverse.CheckedChanged += new System.EventHandler(this.reverse_CheckedChanged);
			// 
			// dialogWrapper
			// 
			this.dialogWrapper.AccessibleDescription = ((string)(resources.GetObject("dialogWrapper.AccessibleDescription")));
			this.dialogWrapper.AccessibleName = ((string)(resources.GetObject("dialogWrapper.AccessibleName")));
			this.dialogWrapper.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dialogWrapper.Anchor")));
			appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
			appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 0, 0, 67);
			appearance10.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance10.TextHAlignAsString = resources.GetString("appearance10.TextHAlignAsString");
			appearance10.TextVAlignAsString = resources.GetString("appearance10.TextVAlignAsString");
			this.dialogWrapper.Appearance = appearance10;
			this.dialogWrapper.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dialogWrapper.BackgroundImage")));
			this.dialogWrapper.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Standard;
			this.dialogWrapper.Controls.Add(this.Orientation);
			this.dialogWrapper.Controls.Add(this.reverse);
			this.dialogWrapper.Controls.Add(this.ultraLabel4);
			this.dialogWrapper.Controls.Add(this.ultraLabel6);
			this.dialogWrapper.Controls.Add(this.height);
			this.dialogWrapper.Controls.Add(this.colorStopEditor);
			this.dialogWrapper.Controls.Add(this.ultraLabel3);
			this.dialogWrapper.Controls.Add(this.ultraLabel5);
			this.dialogWrapper.Controls.Add(this.fileType);
			this.dialogWrapper.Controls.Add(this.ultraLabel7);
			this.dialogWrapper.Controls.Add(this.ultraButton1);
			this.dialogWrapper.Controls.Add(this.width);
			this.dialogWrapper.Controls.Add(this.okButton);
			this.dialogWrapper.Controls.Add(this.fileName);
			this.dialogWrapper.Controls.Add(this.previewPanel);
			this.dialogWrapper.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dialogWrapper.Dock")));
			this.dialogWrapper.Enabled = ((bool)(resources.GetObject("dialogWrapper.Enabled")));
			this.dialogWrapper.Font = ((System.Drawing.Font)(resources.GetObject("dialogWrapper.Font")));
			this.dialogWrapper.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dialogWrapper.ImeMode")));
			this.dialogWrapper.Location = ((System.Drawing.Point)(resources.GetObject("dialogWrapper.Location")));
			this.dialogWrapper.Name = "dialogWrapper";
			this.dialogWrapper.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dialogWrapper.RightToLeft")));
			this.dialogWrapper.Size = ((System.Drawing.Size)(resources.GetObject("dialogWrapper.Size")));
			this.dialogWrapper.TabIndex = ((int)(resources.GetObject("dialogWrapper.TabIndex")));
			this.dialogWrapper.Text = resources.GetString("dialogWrapper.Text");
			this.dialogWrapper.Visible = ((bool)(resources.GetObject("dialogWrapper.Visible")));
			// 
			// GradientEditor
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.dialogWrapper);
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "GradientEditor";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.fileType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fileName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.previewPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Orientation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.height)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.width)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dialogWrapper)).EndInit();
			this.dialogWrapper.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void Gradient_ValueChanged( object sender, EventArgs e )
		{
			// Refresh repaints at once, which runs previewPanel_Paint with the current stops and
			// orientation.
			this.previewPanel.Refresh();
		}

		private void previewPanel_Paint( object sender, PaintEventArgs e )
		{
			// Painting is skipped until an orientation is selected, because Enum.Parse needs a
			// valid name.
			if ( this.Orientation.SelectedIndex != -1 )
			{
                try
                {
					using ( LinearGradientBrush brush = new LinearGradientBrush(
						new Rectangle( 0, 0, previewPanel.Width, previewPanel.Height ),
						Color.Black,
						Color.White,
						(LinearGradientMode)Enum.Parse( typeof( LinearGradientMode ), this.Orientation.Text, false ) ) )
					{
						brush.InterpolationColors = this.colorStopEditor.ColorBlend;
						
						e.Graphics.FillRectangle(
							brush,
							0, 0,
							previewPanel.Width,
							previewPanel.Height );

						// The border is drawn at Width-1 and Height-1 so its right and bottom
						// edges fall inside the panel.
						e.Graphics.DrawRectangle( new Pen( Color.Black, 1 ), 0, 0, previewPanel.Width - 1, previewPanel.Height - 1 );
					}
				}
				catch{}
			}
		}

		private void okButton_Click( object sender, System.EventArgs e )
		{
			// Setting DialogResult on a modal form closes it, and the caller then reads the output
			// properties.
			this.DialogResult = DialogResult.OK;
		}

		private void ultraButton1_Click( object sender, System.EventArgs e )
		{
			this.Close();
		}

		private void reverse_CheckedChanged( object sender, System.EventArgs e )
		{
			// Every change of the box, checked or unchecked, calls Reverse once on the stop
			// editor.
			this.colorStopEditor.Reverse();
		}
	}
}
