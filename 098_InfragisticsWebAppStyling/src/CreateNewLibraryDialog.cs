/*
 * Runs a modal Windows Forms dialog that lets the user choose how a new style library or style set
 * starts: blank, from a folder of CSS files, or from chosen style sets in an existing library
 * file. The three option sets share one ValueChanged handler, which makes them act as one radio
 * group and enables only the group box for the chosen source. A caller invokes
 * ShowDialog(defaultWslFile, folderBrowserInitialDirectory) and, after it returns, reads
 * CreationType, WslStyleSets, WslFilePath, FolderDestinations and FolderBrowserInitialDirectory.
 * The OK button checks the chosen source first and shows a message box if it is not usable. On
 * success the form is moved off screen, and a timer closes it with DialogResult.OK.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree; 

using Infragistics.Win;
using Infragistics.Win.Misc;

using System.Text;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;

namespace Infragistics.Web.AppStyling
{
	public class CreateNewLibraryDialog : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.Misc.UltraButton cancelButton;
		private Infragistics.Win.Misc.UltraButton okButton;
		private Infragistics.Win.Misc.UltraGroupBox folderGroupBox;
		private Infragistics.Win.Misc.UltraGroupBox libraryGroupBox;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optionLib;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optionFromFolder;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optionBlank;
		private Infragistics.Win.Misc.UltraLabel libPath;
		private Infragistics.Win.Misc.UltraLabel folderPath;
		private Infragistics.Win.Misc.UltraButton libraryButton;
		private Infragistics.Win.Misc.UltraButton folderButton;
		private Infragistics.Win.Misc.UltraExpandableGroupBox libOptions;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel libOptionsPanel;
		private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel selectFromAvailLabel;
		private Infragistics.Win.Misc.UltraLabel selectLibLabel;
		private Infragistics.Win.Misc.UltraLabel selectStyleSetLabel;
		private Infragistics.Win.Misc.UltraLabel descriptionTextLabel;
		private Infragistics.Win.Misc.UltraLabel startingPointLabell;
		/// <summary>
		/// Created on first read of WslStyleSets and filled by okButton_Click with the Tag of each
		/// checked style-set box.
		/// </summary>
		private ArrayList wslStyleSets;
		private ComponentRoleInfoCollection componentRoles;
		private DialogType dialogType;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		/// <summary>
		/// Set by ShowDialog only when the default file exists;
		/// CreateNewLibraryDialog_VisibleChanged loads it when the form appears.
		/// </summary>
		private string filename;
		/// <summary>
		/// The designer sets a 5000 ms interval, but CloseDialog lowers it to 100 ms before
		/// starting the timer.
		/// </summary>
		private Timer timer1;
		private HelpProvider helpProvider1;
		private string folderBrowserInitialDirectory;
		/// <summary>
		/// Stays null until VerifyDirectory runs, which happens only when OK is pressed in folder
		/// mode.
		/// </summary>
		private ArrayList folderDestinations;

		/// <summary>
		/// componentRoles supplies the CSS file names that VerifyIsStyleSetDirectory matches
		/// against.
		/// </summary>
		public CreateNewLibraryDialog(DialogType type, ComponentRoleInfoCollection componentRoles) 
		{
			this.componentRoles = componentRoles;
			InitializeComponent();

			// In style-set mode the blank option is hidden and the form is made 11 pixels shorter.
			if (type == DialogType.StyleSet)
			{
				this.optionBlank.Visible = false;
				this.Height -= 11;
			}

			// This must be set before LocalizeStrings, which picks its title and button texts from
			// dialogType.
			this.dialogType = type;

			LocalizeStrings();

			helpProvider1 = new HelpProvider();
			helpProvider1.HelpNamespace = "AppStylistForASP.NET.chm";
			helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			helpProvider1.SetShowHelp(this, true);
			helpProvider1.SetHelpKeyword(this, "WebAppStylist_Creating_a_Style_Library.html");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateNewLibraryDialog));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.libraryGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			this.libOptions = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.libOptionsPanel = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.selectFromAvailLabel = new Infragistics.Win.Misc.UltraLabel();
			this.libraryButton = new Infragistics.Win.Misc.UltraButton();
			this.libPath = new Infragistics.Win.Misc.UltraLabel();
			this.selectLibLabel = new Infragistics.Win.Misc.UltraLabel();
			this.folderGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			this.folderButton = new Infragistics.Win.Misc.UltraButton();
			this.folderPath = new Infragistics.Win.Misc.UltraLabel();
			this.selectStyleSetLabel = new Infragistics.Win.Misc.UltraLabel();
			this.optionBlank = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.optionFromFolder = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.okButton = new Infragistics.Win.Misc.UltraButton();
			this.cancelButton = new Infragistics.Win.Misc.UltraButton();
			this.optionLib = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.descriptionTextLabel = new Infragistics.Win.Misc.UltraLabel();
			this.startingPointLabell = new Infragistics.Win.Misc.UltraLabel();
			this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.libraryGroupBox)).BeginInit();
			this.libraryGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.libOptions)).BeginInit();
			this.libOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.folderGroupBox)).BeginInit();
			this.folderGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optionBlank)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optionFromFolder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optionLib)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			this.ultraGroupBox1.Appearance = appearance1;
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
			this.ultraGroupBox1.Controls.Add(this.libraryGroupBox);
			this.ultraGroupBox1.Controls.Add(this.folderGroupBox);
			this.ultraGroupBox1.Controls.Add(this.optionBlank);
			this.ultraGroupBox1.Controls.Add(this.optionFromFolder);
			this.ultraGroupBox1.Controls.Add(this.ultraGroupBox2);
			this.ultraGroupBox1.Controls.Add(this.optionLib);
			this.ultraGroupBox1.Controls.Add(this.descriptionTextLabel);
			this.ultraGroupBox1.Controls.Add(this.startingPointLabell);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.StyleSetName = "gbBackground";
			// 
			// libraryGroupBox
			// 
			this.libraryGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
			this.libraryGroupBox.Controls.Add(this.libOptions);
			this.libraryGroupBox.Controls.Add(this.selectFromAvailLabel);
			this.libraryGroupBox.Controls.Add(this.libraryButton);
			this.libraryGroupBox.Controls.Add(this.libPath);
			this.libraryGroupBox.Controls.Add(this.selectLibLabel);
			resources.ApplyResources(this.libraryGroupBox, "libraryGroupBox");
			this.libraryGroupBox.Name = "libraryGroupBox";
			// 
			// libOptions
			// 
			this.libOptions.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
			appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
			appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 1);
			appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.libOptions.ContentAreaAppearance = appearance2;
			this.libOptions.ContentPadding.Bottom = 10;
			this.libOptions.ContentPadding.Left = 10;
			this.libOptions.ContentPadding.Right = 10;
			this.libOptions.ContentPadding.Top = 10;
			this.libOptions.Controls.Add(this.libOptionsPanel);
			this.libOptions.ExpandedSize = new System.Drawing.Size(406, 106);
			this.libOptions.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
			resources.ApplyResources(this.libOptions, "libOptions");
			this.libOptions.Name = "libOptions";
			// 
			// libOptionsPanel
			// 
			resources.ApplyResources(this.libOptionsPanel, "libOptionsPanel");
			this.libOptionsPanel.Name = "libOptionsPanel";
			// 
			// selectFromAvailLabel
			// 
			appearance3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(129)), ((System.Byte)(129)));
			appearance3.ForeColorDisabled = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.selectFromAvailLabel.Appearance = appearance3;
			resources.ApplyResources(this.selectFromAvailLabel, "selectFromAvailLabel");
			this.selectFromAvailLabel.Name = "selectFromAvailLabel";
			// 
			// libraryButton
			// 
			appearance4.BorderAlpha = Infragistics.Win.Alpha.Opaque;
			appearance4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(84)), ((System.Byte)(162)), ((System.Byte)(240)));
			appearance4.ForeColorDisabled = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			resources.ApplyResources(appearance4, "appearance4");
			this.libraryButton.Appearance = appearance4;
			this.libraryButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance5.FontData.UnderlineAsString = ((string)(resources.GetObject("resource.UnderlineAsString")));
			this.libraryButton.HotTrackAppearance = appearance5;
			resources.ApplyResources(this.libraryButton, "libraryButton");
			this.libraryButton.Name = "libraryButton";
			this.libraryButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.libraryButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.libraryButton.Click += new System.EventHandler(this.libraryButton_Click);
			// 
			// libPath
			// 
			appearance6.ForeColorDisabled = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.libPath.Appearance = appearance6;
			resources.ApplyResources(this.libPath, "libPath");
			this.libPath.Name = "libPath";
			// 
			// selectLibLabel
			// 
			appearance7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(129)), ((System.Byte)(129)));
			appearance7.ForeColorDisabled = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.selectLibLabel.Appearance = appearance7;
			resources.ApplyResources(this.selectLibLabel, "selectLibLabel");
			this.selectLibLabel.Name = "selectLibLabel";
			// 
			// folderGroupBox
			// 
			this.folderGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
			this.folderGroupBox.Controls.Add(this.folderButton);
			this.folderGroupBox.Controls.Add(this.folderPath);
			this.folderGroupBox.Controls.Add(this.selectStyleSetLabel);
			resources.ApplyResources(this.folderGroupBox, "folderGroupBox");
			this.folderGroupBox.Name = "folderGroupBox";
			// 
			// folderButton
			// 
			appearance8.BorderAlpha = Infragistics.Win.Alpha.Opaque;
			appearance8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(84)), ((System.Byte)(162)), ((System.Byte)(240)));
			appearance8.ForeColorDisabled = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			resources.ApplyResources(appearance8, "appearance8");
			this.folderButton.Appearance = appearance8;
			this.folderButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			appearance9.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance9.FontData.UnderlineAsString = ((string)(resources.GetObject("resource.UnderlineAsString1")));
			this.folderButton.HotTrackAppearance = appearance9;
			resources.ApplyResources(this.folderButton, "folderButton");
			this.folderButton.Name = "folderButton";
			this.folderButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.folderButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.folderButton.Click += new System.EventHandler(this.folderButton_Click);
			// 
			// folderPath
			// 
			appearance10.ForeColorDisabled = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.folderPath.Appearance = appearance10;
			resources.ApplyResources(this.folderPath, "folderPath");
			this.folderPath.Name = "folderPath";
			// 
			// selectStyleSetLabel
			// 
			appearance11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(129)), ((System.Byte)(129)));
			appearance11.ForeColorDisabled = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.selectStyleSetLabel.Appearance = appearance11;
			resources.ApplyResources(this.selectStyleSetLabel, "selectStyleSetLabel");
			this.selectStyleSetLabel.Name = "selectStyleSetLabel";
			// 
			// optionBlank
			// 
			appearance12.ForeColor = System.Drawing.Color.Navy;
			appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
			this.optionBlank.Appearance = appearance12;
            this.optionBlank.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem1.DataValue = "Default Item";
			resources.ApplyResources(valueListItem1, "valueListItem1");
			this.optionBlank.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																				  valueListItem1});
			resources.ApplyResources(this.optionBlank, "optionBlank");
			this.optionBlank.Name = "optionBlank";
			this.optionBlank.ValueChanged += new System.EventHandler(this.ultraOptionSet3_ValueChanged);
			// 
			// optionFromFolder
			// 
			appearance13.ForeColor = System.Drawing.Color.Navy;
			appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
			this.optionFromFolder.Appearance = appearance13;
            this.optionFromFolder.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem2.DataValue = "Default Item";
			resources.ApplyResources(valueListItem2, "valueListItem2");
			this.optionFromFolder.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					   valueListItem2});
			resources.ApplyResources(this.optionFromFolder, "optionFromFolder");
			this.optionFromFolder.Name = "optionFromFolder";
			this.optionFromFolder.ValueChanged += new System.EventHandler(this.ultraOptionSet3_ValueChanged);
			// 
			// ultraGroupBox2
			// 
			appearance14.BackColor = System.Drawing.SystemColors.ScrollBar;
			appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
			appearance14.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 8, 0, 0);
			appearance14.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.ultraGroupBox2.Appearance = appearance14;
			this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
			this.ultraGroupBox2.Controls.Add(this.okButton);
			this.ultraGroupBox2.Controls.Add(this.cancelButton);
			resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.StyleSetName = "gbFooter";
			// 
			// okButton
			// 
			appearance15.BorderAlpha = Infragistics.Win.Alpha.Opaque;
			appearance15.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance15.ImageBackground")));
			appearance15.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance15.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.okButton.Appearance = appearance15;
			this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance16.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
			this.okButton.HotTrackAppearance = appearance16;
			resources.ApplyResources(this.okButton, "okButton");
			this.okButton.Name = "okButton";
			this.okButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.okButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			appearance17.BorderAlpha = Infragistics.Win.Alpha.Opaque;
			appearance17.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance17.ImageBackground")));
			appearance17.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			this.cancelButton.Appearance = appearance17;
			this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			appearance18.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
			this.cancelButton.HotTrackAppearance = appearance18;
			resources.ApplyResources(this.cancelButton, "cancelButton");
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cancelButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// optionLib
			// 
			appearance19.ForeColor = System.Drawing.Color.Navy;
			appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
			this.optionLib.Appearance = appearance19;
            this.optionLib.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem3.DataValue = "Default Item";
			resources.ApplyResources(valueListItem3, "valueListItem3");
			this.optionLib.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																				valueListItem3});
			resources.ApplyResources(this.optionLib, "optionLib");
			this.optionLib.Name = "optionLib";
			this.optionLib.ValueChanged += new System.EventHandler(this.ultraOptionSet3_ValueChanged);
			// 
			// descriptionTextLabel
			// 
			appearance20.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(129)), ((System.Byte)(129)));
			this.descriptionTextLabel.Appearance = appearance20;
			resources.ApplyResources(this.descriptionTextLabel, "descriptionTextLabel");
			this.descriptionTextLabel.Name = "descriptionTextLabel";
			// 
			// startingPointLabell
			// 
			appearance21.FontData.Name = ((string)(resources.GetObject("resource.Name")));
			appearance21.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance21.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			this.startingPointLabell.Appearance = appearance21;
			resources.ApplyResources(this.startingPointLabell, "startingPointLabell");
			this.startingPointLabell.Name = "startingPointLabell";
			this.startingPointLabell.StyleSetName = "titleLabel";
			// 
			// ultraFlowLayoutManager1
			// 
			this.ultraFlowLayoutManager1.ContainerControl = this.libOptionsPanel;
			this.ultraFlowLayoutManager1.VerticalGap = 0;
			// 
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.ContainingControl = this;
			// 
			// timer1
			// 
			this.timer1.Interval = 5000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// CreateNewLibraryDialog
			// 
			this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.ultraGroupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "CreateNewLibraryDialog";
			this.ShowInTaskbar = false;
			this.VisibleChanged += new System.EventHandler(this.CreateNewLibraryDialog_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.libraryGroupBox)).EndInit();
			this.libraryGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.libOptions)).EndInit();
			this.libOptions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.folderGroupBox)).EndInit();
			this.folderGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optionBlank)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optionFromFolder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optionLib)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// If the default file exists, no option is checked here; the library option is checked and
		/// loaded once the form becomes visible. Otherwise the blank option is preselected for a
		/// library, or the folder option for a style set.
		/// </summary>
		public DialogResult ShowDialog(string defaultWslFile, string folderBrowserInitialDirectory)
		{
			if (System.IO.File.Exists(defaultWslFile))
			{
				filename = defaultWslFile;
			}
			else if (this.dialogType == DialogType.StyleLibrary)
			{
				optionBlank.CheckedIndex = 0;
			}
			else
			{
				optionFromFolder.CheckedIndex = 0;
			}

			this.folderBrowserInitialDirectory = folderBrowserInitialDirectory;
			
			return base.ShowDialog();
		}

		/// <summary>
		/// Any state other than blank or folder checked, including nothing checked, is reported as
		/// FromLibrary.
		/// </summary>
		public CreationType CreationType
		{
			get
			{
				if (optionBlank.CheckedIndex == 0)
					return Infragistics.Web.AppStyling.CreationType.Blank;
				else if (optionFromFolder.CheckedIndex == 0)
					return Infragistics.Web.AppStyling.CreationType.FromFolder;
				else
					return Infragistics.Web.AppStyling.CreationType.FromLibrary;
			}
		}


		/// <summary>
		/// This never returns null. Items are added on each OK press in library mode that finds
		/// checked boxes.
		/// </summary>
		public ArrayList WslStyleSets
		{
			get
			{
				if (wslStyleSets == null)
					wslStyleSets = new ArrayList();


				return wslStyleSets;
			}
		}


		/// <summary>
		/// This is the full path stored by LoadLibStlyeSet. It is null if no library was loaded.
		/// </summary>
		public string WslFilePath
		{
			get
			{
				return (string)this.libPath.Tag;
			}
		}

		public ArrayList FolderDestinations
		{
			get
			{
				return this.folderDestinations;
			}
		}

		/// <summary>
		/// This holds the last folder picked in folderButton_Click, so the caller can reuse it as
		/// the next starting folder.
		/// </summary>
		public string FolderBrowserInitialDirectory
		{
			get
			{
				return this.folderBrowserInitialDirectory;
			}
		}
		

		/// <summary>
		/// The panel is rebuilt with one check box per style set in the file. The full path goes in
		/// libPath.Tag and a 35-character shortened form is shown as the label text.
		/// </summary>
		private void LoadLibStlyeSet(string fileName)
		{
			this.libOptionsPanel.Controls.Clear();
			this.libPath.Tag = fileName;
			this.libPath.Text = FileUtility.GetShortPath(fileName, 35);

			string alternateName;
			WslObject wslObject = new WslObject(fileName);
			Infragistics.Win.UltraWinEditors.UltraCheckEditor newCheckBox;
			foreach (WslStyleSet styleSet in wslObject.StyleSets)
			{
				newCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				newCheckBox.Tag = styleSet;
				alternateName = styleSet.Name;
				// When the names differ, ignoring case, the display name is appended. For example,
				// Name "Default" and DisplayName "Classic" give "Default(Classic)", while
				// "Default" and "DEFAULT" give just "Default".
				if (styleSet.DisplayName.ToLower() != alternateName.ToLower())
					alternateName = alternateName + "(" + styleSet.DisplayName + ")";

				newCheckBox.Text = alternateName;
				if (styleSet.Description != null && styleSet.Description.Length > 0)
				{
					this.ultraToolTipManager1.SetUltraToolTip(newCheckBox, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(styleSet.Description, ToolTipImage.Info, "", DefaultableBoolean.True));
				}
				newCheckBox.Height = 20;
				// Each box is 30 pixels narrower than the panel, and the flow layout manager
				// stacks the boxes with no vertical gap.
				newCheckBox.Width = this.libOptionsPanel.Width - 30;
				this.libOptionsPanel.Controls.Add(newCheckBox);
			}
		}


		private void LocalizeStrings()
		{
			if (dialogType == Infragistics.Web.AppStyling.DialogType.StyleSet)
			{
				Text = SR.GetString("CreateNewLibraryDialog_StyleSet_Title");
				this.descriptionTextLabel.Text = SR.GetString("CreatenewLibraryDialog_StyleSet_Description");
				this.okButton.Text = SR.GetString("CreatenewLibraryDialog_ImportStyleSetButton");
			}
			else
			{
				Text = SR.GetString("CreateNewLibraryDialog_Library_Title");
				this.descriptionTextLabel.Text = SR.GetString("CreatenewLibraryDialog_Library_Description");
				// Only library mode sets the blank option's text, because style-set mode hides
				// that option.
				optionBlank.Items[0].DisplayText = SR.GetString("CreatenewLibraryDialog_BlankLibOption");
				this.okButton.Text = SR.GetString("CreatenewLibraryDialog_CreateLibButton");
			}

			this.startingPointLabell.Text = SR.GetString("CreatenewLibraryDialog_StartingPoint");
			optionLib.Items[0].DisplayText = SR.GetString("CreatenewLibraryDialog_LibOption");
			this.selectLibLabel.Text = SR.GetString("CreatenewLibraryDialog_SelectedLibraryLabel");
			this.libraryButton.Text = SR.GetString("CreatenewLibraryDialog_ChangeLibraryButton");

			this.selectFromAvailLabel.Text = SR.GetString("CreatenewLibraryDialog_SelectFromAvailLabel");
			optionFromFolder.Items[0].DisplayText = SR.GetString("CreatenewLibraryDialog_CreateFromStyleSetOption");
			this.selectStyleSetLabel.Text = SR.GetString("CreatenewLibraryDialog_SelectedStyleSetLabel");
			this.folderButton.Text = SR.GetString("CreatenewLibraryDialog_SelectStyleSetButton");
			cancelButton.Text = SR.GetString("CreatenewLibraryDialog_CancelButton");
		}


		/// <summary>
		/// This rebuilds folderDestinations for path. If path has no matching CSS file, it then
		/// tries each immediate subfolder, one level deep only, so several folders can be found.
		/// Only an UnauthorizedAccessException while listing path is caught, and it yields false.
		/// </summary>
		private bool VerifyDirectory(string path)
		{
			this.folderDestinations = new ArrayList();
			string[] fileList;
			string[] dirList;
			try
			{
				fileList = System.IO.Directory.GetFiles(path, "*.css");
				dirList = System.IO.Directory.GetDirectories(path);
			}
			catch (System.UnauthorizedAccessException)
			{
				return false;
			}

			VerifyIsStyleSetDirectory(path);
			if (folderDestinations.Count == 0)
			{
				foreach (string dir in dirList)
				{
					VerifyIsStyleSetDirectory(dir);
				}
			}

			return folderDestinations.Count > 0;            
		}


		/// <summary>
		/// This adds path at most once, as soon as any *.css file name matches, case-insensitively,
		/// the CssFileName of any component role. Unreadable folders are skipped silently.
		/// </summary>
		void VerifyIsStyleSetDirectory(string path)
		{
			try
			{
				string[] fileList = System.IO.Directory.GetFiles(path, "*.css");
				if (fileList.Length > 0)
				{
					System.IO.FileInfo fi;
					foreach (string file in fileList)
					{
						fi = new System.IO.FileInfo(file);
						foreach (ComponentRoleInfo info in this.componentRoles)
						{
							if (fi.Name.ToLower() == info.StyleInfoHelper.CssFileName.ToLower())
							{
								folderDestinations.Add(path);
								return;
							}
						}
					}
				}
			}
			catch (System.UnauthorizedAccessException) {}
		}


		/// <summary>
		/// The form is moved to (-1000, -1000) and closed 100 ms later by timer1_Tick, which also
		/// sets DialogResult.OK.
		/// </summary>
		private void CloseDialog()
		{
			this.Top = -1000;
			this.Left = -1000;
			this.timer1.Interval = 100;
			this.timer1.Enabled = true;
		}


		// ultrawin events
		private void ultraOptionSet3_ValueChanged(object sender, System.EventArgs e)
		{
			UltraOptionSet rb = (UltraOptionSet)sender;
			if (rb.CheckedIndex == 0)
			{
				if (rb == optionBlank)
				{
					this.optionFromFolder.CheckedIndex = -1;
					this.folderGroupBox.Enabled = false;
					this.optionLib.CheckedIndex = -1;
					this.libraryGroupBox.Enabled = false;
				}
				else if (rb == optionFromFolder)
				{
					this.optionBlank.CheckedIndex = -1;
					this.folderGroupBox.Enabled = true;
					this.optionLib.CheckedIndex = -1;
					this.libraryGroupBox.Enabled = false;
				}
				else if (rb == optionLib)
				{
					this.optionBlank.CheckedIndex = -1;
					this.libraryGroupBox.Enabled = true;
					this.optionFromFolder.CheckedIndex = -1;
					this.folderGroupBox.Enabled = false;
				}
			}
		}
	
		private void libraryButton_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
			fileDialog.Filter = SR.GetString("OpenFile_Dialog_Filter");
			DialogResult rc = fileDialog.ShowDialog();

			// Cancelling the file dialog keeps the library and check boxes already loaded.
			if (rc == System.Windows.Forms.DialogResult.OK)
			{
				LoadLibStlyeSet(fileDialog.FileName);
			}
		}


		private void folderButton_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			if (System.IO.Directory.Exists(this.folderBrowserInitialDirectory))
			{
				dialog.InitialDirectory = this.folderBrowserInitialDirectory;
			}

			DialogResult rc = dialog.ShowDialog();

			if (rc == System.Windows.Forms.DialogResult.OK)
			{
				// The full path is kept in folderPath.Tag, shown shortened to 38 characters, and
				// remembered as the next starting folder.
				this.folderBrowserInitialDirectory = dialog.SelectedPath;
				this.folderPath.Text = FileUtility.GetShortPath(dialog.SelectedPath, 38);
				this.folderPath.Tag = dialog.SelectedPath;
			}
		}


		private void okButton_Click(object sender, System.EventArgs e)
		{
			if (optionBlank.CheckedIndex == 0)
			{
				CloseDialog();
			}
			else if (optionFromFolder.CheckedIndex == 0)
			{
				// An empty label means no folder was chosen yet; the Tag holds the full path that
				// VerifyDirectory scans.
				if (folderPath.Text.Length > 0 && VerifyDirectory((string)folderPath.Tag))
					CloseDialog();
				else
					CustomMessageBox.Show(SR.GetString("CreateNewLibraryDialog_InvalidStyleSet_Title"), SR.GetString("CreateNewLibraryDialog_InvalidStyleSet_Question"), SR.GetString("CreateNewLibraryDialog_InvalidStyleSet_Text"), CustomMessageBoxButtons.Ok);
			}
			else if (optionLib.CheckedIndex == 0)
			{
				if (libOptionsPanel.Controls.Count > 0)
				{
					// The cast holds because the panel only contains the check editors added by
					// LoadLibStlyeSet.
					foreach (Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBox in libOptionsPanel.Controls)
					{
						if (checkBox.Checked)
						{
							WslStyleSets.Add(checkBox.Tag);
						}
					}
					if (WslStyleSets.Count > 0)
						CloseDialog();
					else 
						CustomMessageBox.Show(SR.GetString("CreateNewLibraryDialog_SelectStyleSet_Title"), SR.GetString("CreateNewLibraryDialog_SelectStyleSet_Question"), SR.GetString("CreateNewLibraryDialog_SelectStyleSet_Text"), CustomMessageBoxButtons.Ok);
				}
				else
					CustomMessageBox.Show(SR.GetString("CreateNewLibraryDialog_SelectStyleSet_Title"), SR.GetString("CreateNewLibraryDialog_SelectStyleSet_Question"), SR.GetString("CreateNewLibraryDialog_SelectStyleSet_Text"), CustomMessageBoxButtons.Ok);
			}
		}


		/// <summary>
		/// Closing a modal form without setting DialogResult makes ShowDialog return Cancel.
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void CreateNewLibraryDialog_VisibleChanged(object sender, System.EventArgs e)
		{
			// This runs on each change to visible, so showing the form again reloads the default
			// file and reselects the library option.
			if (this.Visible && filename != null)
			{
				this.optionLib.CheckedIndex = 0;
				LoadLibStlyeSet(filename);
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// The timer is stopped first so that the close happens only once.
			timer1.Stop();
			DialogResult = DialogResult.OK;
			this.Close();
		}

        	
	}
}
