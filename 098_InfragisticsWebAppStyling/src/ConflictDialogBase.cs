/*
 * A modal dialog that asks how to resolve a clash between an original and a new name and records
 * the answer as a ConflictAction. Show fills the labels and then calls ShowDialog. On load,
 * InitializeUI runs before LocalizeStrings, which overwrites the button captions. Each button
 * stores its action, sets the DialogResult and hides the form, so callers read ConflictAction and
 * RememberChoice once Show returns.
 */
namespace Infragistics.Web.AppStyling
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;
	using Infragistics.Shared;

	internal class ConflictDialogBase : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraLabel lblInfo;
		private Infragistics.Win.Misc.UltraButton btnReplace;
		private Infragistics.Win.Misc.UltraButton btnReplaceAll;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraLabel lblHeader;
		private Infragistics.Win.Misc.UltraButton btnRename;
		private Infragistics.Win.Misc.UltraButton btnSkip;
		private Infragistics.Win.Misc.UltraGroupBox conflictBG;
		private Infragistics.Win.Misc.UltraLabel lblRename;
		private Infragistics.Win.Misc.UltraLabel lblReplace;
		private Infragistics.Win.Misc.UltraButton btnRenameAll;
		private Infragistics.Win.Misc.UltraLabel lblOriginal;
		private Infragistics.Win.Misc.UltraLabel lblNew;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Supplied by the constructor and read only through the AppStylistSupport property.
		/// </summary>
		private AppStylistSupport appStylistSupport;
		/// <summary>
		/// Stays at the enum's default until a button is clicked, and keeps the last click across
		/// later Show calls on the same instance.
		/// </summary>
		private ConflictAction conflictAction;

		internal ConflictDialogBase(AppStylistSupport appStylistSupport)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			this.appStylistSupport = appStylistSupport;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not when the finalizer
			// runs.
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ConflictDialogBase));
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
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			this.lblInfo = new Infragistics.Win.Misc.UltraLabel();
            this.lblOriginal = new Infragistics.Win.Misc.UltraLabel();
            this.lblNew = new Infragistics.Win.Misc.UltraLabel();
            this.btnReplace = new Infragistics.Win.Misc.UltraButton();
            this.btnReplaceAll = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this.conflictBG = new Infragistics.Win.Misc.UltraGroupBox();
			this.btnRenameAll = new Infragistics.Win.Misc.UltraButton();
			this.lblReplace = new Infragistics.Win.Misc.UltraLabel();
			this.lblRename = new Infragistics.Win.Misc.UltraLabel();
			this.btnSkip = new Infragistics.Win.Misc.UltraButton();
			this.btnRename = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.conflictBG)).BeginInit();
			this.conflictBG.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblInfo
			// 
			this.lblInfo.AccessibleDescription = ((string)(resources.GetObject("lblInfo.AccessibleDescription")));
			this.lblInfo.AccessibleName = ((string)(resources.GetObject("lblInfo.AccessibleName")));
			this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblInfo.Anchor")));
			appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance1.FontData.Name = resources.GetString("resource.Name");
			appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance1.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(51)), ((System.Byte)(51)), ((System.Byte)(51)));
			appearance1.TextHAlignAsString = ((string)(resources.GetObject("appearance1.TextHAlignAsString")));
			appearance1.TextVAlignAsString = ((string)(resources.GetObject("appearance1.TextVAlignAsString")));
			this.lblInfo.Appearance = appearance1;
			this.lblInfo.AutoSize = ((bool)(resources.GetObject("lblInfo.AutoSize")));
			this.lblInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblInfo.BackgroundImage")));
			this.lblInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblInfo.Dock")));
			this.lblInfo.Enabled = ((bool)(resources.GetObject("lblInfo.Enabled")));
			this.lblInfo.Font = ((System.Drawing.Font)(resources.GetObject("lblInfo.Font")));
			this.lblInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblInfo.ImeMode")));
			this.lblInfo.Location = ((System.Drawing.Point)(resources.GetObject("lblInfo.Location")));
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblInfo.RightToLeft")));
			this.lblInfo.Size = ((System.Drawing.Size)(resources.GetObject("lblInfo.Size")));
			this.lblInfo.TabIndex = ((int)(resources.GetObject("lblInfo.TabIndex")));
			this.lblInfo.Text = resources.GetString("lblInfo.Text");
			this.lblInfo.Visible = ((bool)(resources.GetObject("lblInfo.Visible")));
			// 
			// lblOriginal
			// 
			this.lblOriginal.AccessibleDescription = ((string)(resources.GetObject("lblOriginal.AccessibleDescription")));
			this.lblOriginal.AccessibleName = ((string)(resources.GetObject("lblOriginal.AccessibleName")));
			this.lblOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblOriginal.Anchor")));
			this.lblOriginal.AutoSize = ((bool)(resources.GetObject("lblOriginal.AutoSize")));
			this.lblOriginal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblOriginal.BackgroundImage")));
			this.lblOriginal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblOriginal.Dock")));
			this.lblOriginal.Enabled = ((bool)(resources.GetObject("lblOriginal.Enabled")));
			this.lblOriginal.Font = ((System.Drawing.Font)(resources.GetObject("lblOriginal.Font")));
			this.lblOriginal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblOriginal.ImeMode")));
			this.lblOriginal.Location = ((System.Drawing.Point)(resources.GetObject("lblOriginal.Location")));
			this.lblOriginal.Name = "lblOriginal";
			this.lblOriginal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblOriginal.RightToLeft")));
			this.lblOriginal.Size = ((System.Drawing.Size)(resources.GetObject("lblOriginal.Size")));
			this.lblOriginal.TabIndex = ((int)(resources.GetObject("lblOriginal.TabIndex")));
			this.lblOriginal.Text = resources.GetString("lblOriginal.Text");
			this.lblOriginal.Visible = ((bool)(resources.GetObject("lblOriginal.Visible")));
			// 
			// lblNew
			// 
			this.lblNew.AccessibleDescription = ((string)(resources.GetObject("lblNew.AccessibleDescription")));
			this.lblNew.AccessibleName = ((string)(resources.GetObject("lblNew.AccessibleName")));
			this.lblNew.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblNew.Anchor")));
			this.lblNew.AutoSize = ((bool)(resources.GetObject("lblNew.AutoSize")));
			this.lblNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblNew.BackgroundImage")));
			this.lblNew.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblNew.Dock")));
			this.lblNew.Enabled = ((bool)(resources.GetObject("lblNew.Enabled")));
			this.lblNew.Font = ((System.Drawing.Font)(resources.GetObject("lblNew.Font")));
			this.lblNew.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblNew.ImeMode")));
			this.lblNew.Location = ((System.Drawing.Point)(resources.GetObject("lblNew.Location")));
			this.lblNew.Name = "lblNew";
			this.lblNew.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblNew.RightToLeft")));
			this.lblNew.Size = ((System.Drawing.Size)(resources.GetObject("lblNew.Size")));
			this.lblNew.TabIndex = ((int)(resources.GetObject("lblNew.TabIndex")));
			this.lblNew.Text = resources.GetString("lblNew.Text");
			this.lblNew.Visible = ((bool)(resources.GetObject("lblNew.Visible")));
			// 
			// btnReplace
			// 
			this.btnReplace.AccessibleDescription = ((string)(resources.GetObject("btnReplace.AccessibleDescription")));
			this.btnReplace.AccessibleName = ((string)(resources.GetObject("btnReplace.AccessibleName")));
			this.btnReplace.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnReplace.Anchor")));
			appearance2.BorderColor = System.Drawing.Color.Transparent;
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
			appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance2.TextHAlignAsString = ((string)(resources.GetObject("appearance2.TextHAlignAsString")));
			appearance2.TextVAlignAsString = ((string)(resources.GetObject("appearance2.TextVAlignAsString")));
			this.btnReplace.Appearance = appearance2;
			this.btnReplace.AutoSize = ((bool)(resources.GetObject("btnReplace.AutoSize")));
			this.btnReplace.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReplace.BackgroundImage")));
			this.btnReplace.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.btnReplace.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnReplace.Dock")));
			this.btnReplace.Enabled = ((bool)(resources.GetObject("btnReplace.Enabled")));
			this.btnReplace.Font = ((System.Drawing.Font)(resources.GetObject("btnReplace.Font")));
			appearance3.BorderColor = System.Drawing.Color.Transparent;
			appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance3.ImageBackground")));
			appearance3.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance3.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance3.TextHAlignAsString = ((string)(resources.GetObject("appearance3.TextHAlignAsString")));
			appearance3.TextVAlignAsString = ((string)(resources.GetObject("appearance3.TextVAlignAsString")));
			this.btnReplace.HotTrackAppearance = appearance3;
			this.btnReplace.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnReplace.ImeMode")));
			this.btnReplace.Location = ((System.Drawing.Point)(resources.GetObject("btnReplace.Location")));
			this.btnReplace.Name = "btnReplace";
			appearance4.BorderColor = System.Drawing.Color.Transparent;
			appearance4.TextHAlignAsString = ((string)(resources.GetObject("appearance4.TextHAlignAsString")));
			appearance4.TextVAlignAsString = ((string)(resources.GetObject("appearance4.TextVAlignAsString")));
			this.btnReplace.PressedAppearance = appearance4;
			this.btnReplace.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnReplace.RightToLeft")));
			this.btnReplace.ShowFocusRect = false;
			this.btnReplace.ShowOutline = false;
			this.btnReplace.Size = ((System.Drawing.Size)(resources.GetObject("btnReplace.Size")));
			this.btnReplace.TabIndex = ((int)(resources.GetObject("btnReplace.TabIndex")));
			this.btnReplace.Text = resources.GetString("btnReplace.Text");
			this.btnReplace.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnReplace.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnReplace.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnReplace.Visible = ((bool)(resources.GetObject("btnReplace.Visible")));
			this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
			// 
			// btnReplaceAll
			// 
			this.btnReplaceAll.AccessibleDescription = ((string)(resources.GetObject("btnReplaceAll.AccessibleDescription")));
			this.btnReplaceAll.AccessibleName = ((string)(resources.GetObject("btnReplaceAll.AccessibleName")));
			this.btnReplaceAll.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnReplaceAll.Anchor")));
			appearance5.BorderColor = System.Drawing.Color.Transparent;
			appearance5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
			appearance5.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance5.TextHAlignAsString = ((string)(resources.GetObject("appearance5.TextHAlignAsString")));
			appearance5.TextVAlignAsString = ((string)(resources.GetObject("appearance5.TextVAlignAsString")));
			this.btnReplaceAll.Appearance = appearance5;
			this.btnReplaceAll.AutoSize = ((bool)(resources.GetObject("btnReplaceAll.AutoSize")));
			this.btnReplaceAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReplaceAll.BackgroundImage")));
			this.btnReplaceAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.btnReplaceAll.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnReplaceAll.Dock")));
			this.btnReplaceAll.Enabled = ((bool)(resources.GetObject("btnReplaceAll.Enabled")));
			this.btnReplaceAll.Font = ((System.Drawing.Font)(resources.GetObject("btnReplaceAll.Font")));
			appearance6.BorderColor = System.Drawing.Color.Transparent;
			appearance6.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
			appearance6.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance6.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance6.TextHAlignAsString = ((string)(resources.GetObject("appearance6.TextHAlignAsString")));
			appearance6.TextVAlignAsString = ((string)(resources.GetObject("appearance6.TextVAlignAsString")));
			this.btnReplaceAll.HotTrackAppearance = appearance6;
			this.btnReplaceAll.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnReplaceAll.ImeMode")));
			this.btnReplaceAll.Location = ((System.Drawing.Point)(resources.GetObject("btnReplaceAll.Location")));
			this.btnReplaceAll.Name = "btnReplaceAll";
			appearance7.BorderColor = System.Drawing.Color.Transparent;
			appearance7.TextHAlignAsString = ((string)(resources.GetObject("appearance7.TextHAlignAsString")));
			appearance7.TextVAlignAsString = ((string)(resources.GetObject("appearance7.TextVAlignAsString")));
			this.btnReplaceAll.PressedAppearance = appearance7;
			this.btnReplaceAll.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnReplaceAll.RightToLeft")));
			this.btnReplaceAll.ShowFocusRect = false;
			this.btnReplaceAll.ShowOutline = false;
			this.btnReplaceAll.Size = ((System.Drawing.Size)(resources.GetObject("btnReplaceAll.Size")));
			this.btnReplaceAll.TabIndex = ((int)(resources.GetObject("btnReplaceAll.TabIndex")));
			this.btnReplaceAll.Text = resources.GetString("btnReplaceAll.Text");
			this.btnReplaceAll.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnReplaceAll.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnReplaceAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnReplaceAll.Visible = ((bool)(resources.GetObject("btnReplaceAll.Visible")));
			this.btnReplaceAll.Click += new System.EventHandler(this.btnReplaceAll_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleDescription = ((string)(resources.GetObject("btnCancel.AccessibleDescription")));
			this.btnCancel.AccessibleName = ((string)(resources.GetObject("btnCancel.AccessibleName")));
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnCancel.Anchor")));
			appearance8.BorderColor = System.Drawing.Color.Transparent;
			appearance8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
			appearance8.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance8.TextHAlignAsString = ((string)(resources.GetObject("appearance8.TextHAlignAsString")));
			appearance8.TextVAlignAsString = ((string)(resources.GetObject("appearance8.TextVAlignAsString")));
			this.btnCancel.Appearance = appearance8;
			this.btnCancel.AutoSize = ((bool)(resources.GetObject("btnCancel.AutoSize")));
			this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.btnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnCancel.Dock")));
			this.btnCancel.Enabled = ((bool)(resources.GetObject("btnCancel.Enabled")));
			this.btnCancel.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.Font")));
			appearance9.BorderColor = System.Drawing.Color.Transparent;
			appearance9.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance9.ImageBackground")));
			appearance9.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance9.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance9.TextHAlignAsString = ((string)(resources.GetObject("appearance9.TextHAlignAsString")));
			appearance9.TextVAlignAsString = ((string)(resources.GetObject("appearance9.TextVAlignAsString")));
			this.btnCancel.HotTrackAppearance = appearance9;
			this.btnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnCancel.ImeMode")));
			this.btnCancel.Location = ((System.Drawing.Point)(resources.GetObject("btnCancel.Location")));
			this.btnCancel.Name = "btnCancel";
			appearance10.BorderColor = System.Drawing.Color.Transparent;
			appearance10.TextHAlignAsString = ((string)(resources.GetObject("appearance10.TextHAlignAsString")));
			appearance10.TextVAlignAsString = ((string)(resources.GetObject("appearance10.TextVAlignAsString")));
			this.btnCancel.PressedAppearance = appearance10;
			this.btnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnCancel.RightToLeft")));
			this.btnCancel.ShowFocusRect = false;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = ((System.Drawing.Size)(resources.GetObject("btnCancel.Size")));
			this.btnCancel.TabIndex = ((int)(resources.GetObject("btnCancel.TabIndex")));
			this.btnCancel.Text = resources.GetString("btnCancel.Text");
			this.btnCancel.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnCancel.Visible = ((bool)(resources.GetObject("btnCancel.Visible")));
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblHeader
			// 
			this.lblHeader.AccessibleDescription = ((string)(resources.GetObject("lblHeader.AccessibleDescription")));
			this.lblHeader.AccessibleName = ((string)(resources.GetObject("lblHeader.AccessibleName")));
			this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblHeader.Anchor")));
			appearance11.BackColor = System.Drawing.Color.Transparent;
			appearance11.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
			appearance11.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
			appearance11.FontData.Name = ((string)(resources.GetObject("resource.Name1")));
			appearance11.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
			appearance11.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
			appearance11.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
			appearance11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance11.TextHAlignAsString = ((string)(resources.GetObject("appearance11.TextHAlignAsString")));
			appearance11.TextVAlignAsString = ((string)(resources.GetObject("appearance11.TextVAlignAsString")));
			this.lblHeader.Appearance = appearance11;
			this.lblHeader.AutoSize = ((bool)(resources.GetObject("lblHeader.AutoSize")));
			this.lblHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblHeader.BackgroundImage")));
			this.lblHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblHeader.Dock")));
			this.lblHeader.Enabled = ((bool)(resources.GetObject("lblHeader.Enabled")));
			this.lblHeader.Font = ((System.Drawing.Font)(resources.GetObject("lblHeader.Font")));
			this.lblHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblHeader.ImeMode")));
			this.lblHeader.Location = ((System.Drawing.Point)(resources.GetObject("lblHeader.Location")));
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblHeader.RightToLeft")));
			this.lblHeader.Size = ((System.Drawing.Size)(resources.GetObject("lblHeader.Size")));
			this.lblHeader.TabIndex = ((int)(resources.GetObject("lblHeader.TabIndex")));
			this.lblHeader.Text = resources.GetString("lblHeader.Text");
			this.lblHeader.Visible = ((bool)(resources.GetObject("lblHeader.Visible")));
			// 
			// conflictBG
			// 
			this.conflictBG.AccessibleDescription = ((string)(resources.GetObject("conflictBG.AccessibleDescription")));
			this.conflictBG.AccessibleName = ((string)(resources.GetObject("conflictBG.AccessibleName")));
			this.conflictBG.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("conflictBG.Anchor")));
			appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
			appearance12.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 0, 0, 69);
			appearance12.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance12.TextHAlignAsString = ((string)(resources.GetObject("appearance12.TextHAlignAsString")));
			appearance12.TextVAlignAsString = ((string)(resources.GetObject("appearance12.TextVAlignAsString")));
			this.conflictBG.Appearance = appearance12;
			this.conflictBG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("conflictBG.BackgroundImage")));
			this.conflictBG.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.SolidRaisedInner;
			this.conflictBG.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.lblInfo,
																					 this.btnRenameAll,
																					 this.lblReplace,
																					 this.lblRename,
																					 this.btnSkip,
																					 this.btnRename,
																					 this.btnCancel,
																					 this.btnReplace,
																					 this.btnReplaceAll,
																					 this.lblHeader,
																					 this.lblOriginal,
																					 this.lblNew});
			this.conflictBG.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("conflictBG.Dock")));
			this.conflictBG.Enabled = ((bool)(resources.GetObject("conflictBG.Enabled")));
			this.conflictBG.Font = ((System.Drawing.Font)(resources.GetObject("conflictBG.Font")));
			this.conflictBG.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("conflictBG.ImeMode")));
			this.conflictBG.Location = ((System.Drawing.Point)(resources.GetObject("conflictBG.Location")));
			this.conflictBG.Name = "conflictBG";
			this.conflictBG.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("conflictBG.RightToLeft")));
			this.conflictBG.Size = ((System.Drawing.Size)(resources.GetObject("conflictBG.Size")));
			this.conflictBG.TabIndex = ((int)(resources.GetObject("conflictBG.TabIndex")));
			this.conflictBG.Text = resources.GetString("conflictBG.Text");
			this.conflictBG.Visible = ((bool)(resources.GetObject("conflictBG.Visible")));
			// 
			// btnRenameAll
			// 
			this.btnRenameAll.AccessibleDescription = ((string)(resources.GetObject("btnRenameAll.AccessibleDescription")));
			this.btnRenameAll.AccessibleName = ((string)(resources.GetObject("btnRenameAll.AccessibleName")));
			this.btnRenameAll.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnRenameAll.Anchor")));
			appearance13.BorderColor = System.Drawing.Color.Transparent;
			appearance13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance13.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance13.ImageBackground")));
			appearance13.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance13.TextHAlignAsString = ((string)(resources.GetObject("appearance13.TextHAlignAsString")));
			appearance13.TextVAlignAsString = ((string)(resources.GetObject("appearance13.TextVAlignAsString")));
			this.btnRenameAll.Appearance = appearance13;
			this.btnRenameAll.AutoSize = ((bool)(resources.GetObject("btnRenameAll.AutoSize")));
			this.btnRenameAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRenameAll.BackgroundImage")));
			this.btnRenameAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.btnRenameAll.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnRenameAll.Dock")));
			this.btnRenameAll.Enabled = ((bool)(resources.GetObject("btnRenameAll.Enabled")));
			this.btnRenameAll.Font = ((System.Drawing.Font)(resources.GetObject("btnRenameAll.Font")));
			appearance14.BorderColor = System.Drawing.Color.Transparent;
			appearance14.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
			appearance14.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance14.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance14.TextHAlignAsString = ((string)(resources.GetObject("appearance14.TextHAlignAsString")));
			appearance14.TextVAlignAsString = ((string)(resources.GetObject("appearance14.TextVAlignAsString")));
			this.btnRenameAll.HotTrackAppearance = appearance14;
			this.btnRenameAll.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnRenameAll.ImeMode")));
			this.btnRenameAll.Location = ((System.Drawing.Point)(resources.GetObject("btnRenameAll.Location")));
			this.btnRenameAll.Name = "btnRenameAll";
			appearance15.BorderColor = System.Drawing.Color.Transparent;
			appearance15.TextHAlignAsString = ((string)(resources.GetObject("appearance15.TextHAlignAsString")));
			appearance15.TextVAlignAsString = ((string)(resources.GetObject("appearance15.TextVAlignAsString")));
			this.btnRenameAll.PressedAppearance = appearance15;
			this.btnRenameAll.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnRenameAll.RightToLeft")));
			this.btnRenameAll.ShowFocusRect = false;
			this.btnRenameAll.ShowOutline = false;
			this.btnRenameAll.Size = ((System.Drawing.Size)(resources.GetObject("btnRenameAll.Size")));
			this.btnRenameAll.TabIndex = ((int)(resources.GetObject("btnRenameAll.TabIndex")));
			this.btnRenameAll.Text = resources.GetString("btnRenameAll.Text");
			this.btnRenameAll.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnRenameAll.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnRenameAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnRenameAll.Visible = ((bool)(resources.GetObject("btnRenameAll.Visible")));
			this.btnRenameAll.Click += new System.EventHandler(this.btnRenameAll_Click);
			// 
			// lblReplace
			// 
			this.lblReplace.AccessibleDescription = ((string)(resources.GetObject("lblReplace.AccessibleDescription")));
			this.lblReplace.AccessibleName = ((string)(resources.GetObject("lblReplace.AccessibleName")));
			this.lblReplace.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblReplace.Anchor")));
			appearance16.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
			appearance16.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
			appearance16.FontData.Name = resources.GetString("resource.Name2");
			appearance16.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
			appearance16.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
			appearance16.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
			appearance16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(90)), ((System.Byte)(90)));
			appearance16.TextHAlignAsString = ((string)(resources.GetObject("appearance16.TextHAlignAsString")));
			appearance16.TextVAlignAsString = ((string)(resources.GetObject("appearance16.TextVAlignAsString")));
			this.lblReplace.Appearance = appearance16;
			this.lblReplace.AutoSize = ((bool)(resources.GetObject("lblReplace.AutoSize")));
			this.lblReplace.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblReplace.BackgroundImage")));
			this.lblReplace.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblReplace.Dock")));
			this.lblReplace.Enabled = ((bool)(resources.GetObject("lblReplace.Enabled")));
			this.lblReplace.Font = ((System.Drawing.Font)(resources.GetObject("lblReplace.Font")));
			this.lblReplace.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblReplace.ImeMode")));
			this.lblReplace.Location = ((System.Drawing.Point)(resources.GetObject("lblReplace.Location")));
			this.lblReplace.Name = "lblReplace";
			this.lblReplace.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblReplace.RightToLeft")));
			this.lblReplace.Size = ((System.Drawing.Size)(resources.GetObject("lblReplace.Size")));
			this.lblReplace.TabIndex = ((int)(resources.GetObject("lblReplace.TabIndex")));
			this.lblReplace.Text = resources.GetString("lblReplace.Text");
			this.lblReplace.Visible = ((bool)(resources.GetObject("lblReplace.Visible")));
			// 
			// lblRename
			// 
			this.lblRename.AccessibleDescription = ((string)(resources.GetObject("lblRename.AccessibleDescription")));
			this.lblRename.AccessibleName = ((string)(resources.GetObject("lblRename.AccessibleName")));
			this.lblRename.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblRename.Anchor")));
			appearance17.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
			appearance17.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString3");
			appearance17.FontData.Name = resources.GetString("resource.Name3");
			appearance17.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints3")));
			appearance17.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString3");
			appearance17.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString3");
			appearance17.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(90)), ((System.Byte)(90)));
			appearance17.TextHAlignAsString = ((string)(resources.GetObject("appearance17.TextHAlignAsString")));
			appearance17.TextVAlignAsString = ((string)(resources.GetObject("appearance17.TextVAlignAsString")));
			this.lblRename.Appearance = appearance17;
			this.lblRename.AutoSize = ((bool)(resources.GetObject("lblRename.AutoSize")));
			this.lblRename.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblRename.BackgroundImage")));
			this.lblRename.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblRename.Dock")));
			this.lblRename.Enabled = ((bool)(resources.GetObject("lblRename.Enabled")));
			this.lblRename.Font = ((System.Drawing.Font)(resources.GetObject("lblRename.Font")));
			this.lblRename.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblRename.ImeMode")));
			this.lblRename.Location = ((System.Drawing.Point)(resources.GetObject("lblRename.Location")));
			this.lblRename.Name = "lblRename";
			this.lblRename.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblRename.RightToLeft")));
			this.lblRename.Size = ((System.Drawing.Size)(resources.GetObject("lblRename.Size")));
			this.lblRename.TabIndex = ((int)(resources.GetObject("lblRename.TabIndex")));
			this.lblRename.Text = resources.GetString("lblRename.Text");
			this.lblRename.Visible = ((bool)(resources.GetObject("lblRename.Visible")));
			// 
			// btnSkip
			// 
			this.btnSkip.AccessibleDescription = ((string)(resources.GetObject("btnSkip.AccessibleDescription")));
			this.btnSkip.AccessibleName = ((string)(resources.GetObject("btnSkip.AccessibleName")));
			this.btnSkip.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnSkip.Anchor")));
			appearance18.BorderColor = System.Drawing.Color.Transparent;
			appearance18.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
			appearance18.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance18.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance18.TextHAlignAsString = ((string)(resources.GetObject("appearance18.TextHAlignAsString")));
			appearance18.TextVAlignAsString = ((string)(resources.GetObject("appearance18.TextVAlignAsString")));
			this.btnSkip.Appearance = appearance18;
			this.btnSkip.AutoSize = ((bool)(resources.GetObject("btnSkip.AutoSize")));
			this.btnSkip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSkip.BackgroundImage")));
			this.btnSkip.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.btnSkip.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnSkip.Dock")));
			this.btnSkip.Enabled = ((bool)(resources.GetObject("btnSkip.Enabled")));
			this.btnSkip.Font = ((System.Drawing.Font)(resources.GetObject("btnSkip.Font")));
			appearance19.BorderColor = System.Drawing.Color.Transparent;
			appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
			appearance19.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance19.TextHAlignAsString = ((string)(resources.GetObject("appearance19.TextHAlignAsString")));
			appearance19.TextVAlignAsString = ((string)(resources.GetObject("appearance19.TextVAlignAsString")));
			this.btnSkip.HotTrackAppearance = appearance19;
			this.btnSkip.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnSkip.ImeMode")));
			this.btnSkip.Location = ((System.Drawing.Point)(resources.GetObject("btnSkip.Location")));
			this.btnSkip.Name = "btnSkip";
			appearance20.BorderColor = System.Drawing.Color.Transparent;
			appearance20.TextHAlignAsString = ((string)(resources.GetObject("appearance20.TextHAlignAsString")));
			appearance20.TextVAlignAsString = ((string)(resources.GetObject("appearance20.TextVAlignAsString")));
			this.btnSkip.PressedAppearance = appearance20;
			this.btnSkip.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnSkip.RightToLeft")));
			this.btnSkip.ShowFocusRect = false;
			this.btnSkip.ShowOutline = false;
			this.btnSkip.Size = ((System.Drawing.Size)(resources.GetObject("btnSkip.Size")));
			this.btnSkip.TabIndex = ((int)(resources.GetObject("btnSkip.TabIndex")));
			this.btnSkip.Text = resources.GetString("btnSkip.Text");
			this.btnSkip.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnSkip.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnSkip.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnSkip.Visible = ((bool)(resources.GetObject("btnSkip.Visible")));
			this.btnSkip.Click += new System.EventHandler(this.btnSkip_Click);
			// 
			// btnRename
			// 
			this.btnRename.AccessibleDescription = ((string)(resources.GetObject("btnRename.AccessibleDescription")));
			this.btnRename.AccessibleName = ((string)(resources.GetObject("btnRename.AccessibleName")));
			this.btnRename.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnRename.Anchor")));
			appearance21.BorderColor = System.Drawing.Color.Transparent;
			appearance21.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
			appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance21.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance21.TextHAlignAsString = ((string)(resources.GetObject("appearance21.TextHAlignAsString")));
			appearance21.TextVAlignAsString = ((string)(resources.GetObject("appearance21.TextVAlignAsString")));
			this.btnRename.Appearance = appearance21;
			this.btnRename.AutoSize = ((bool)(resources.GetObject("btnRename.AutoSize")));
			this.btnRename.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRename.BackgroundImage")));
			this.btnRename.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.btnRename.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnRename.Dock")));
			this.btnRename.Enabled = ((bool)(resources.GetObject("btnRename.Enabled")));
			this.btnRename.Font = ((System.Drawing.Font)(resources.GetObject("btnRename.Font")));
			appearance22.BorderColor = System.Drawing.Color.Transparent;
			appearance22.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance22.ImageBackground")));
			appearance22.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
			appearance22.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance22.TextHAlignAsString = ((string)(resources.GetObject("appearance22.TextHAlignAsString")));
			appearance22.TextVAlignAsString = ((string)(resources.GetObject("appearance22.TextVAlignAsString")));
			this.btnRename.HotTrackAppearance = appearance22;
			this.btnRename.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnRename.ImeMode")));
			this.btnRename.Location = ((System.Drawing.Point)(resources.GetObject("btnRename.Location")));
			this.btnRename.Name = "btnRename";
			appearance23.BorderColor = System.Drawing.Color.Transparent;
			appearance23.TextHAlignAsString = ((string)(resources.GetObject("appearance23.TextHAlignAsString")));
			appearance23.TextVAlignAsString = ((string)(resources.GetObject("appearance23.TextVAlignAsString")));
			this.btnRename.PressedAppearance = appearance23;
			this.btnRename.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnRename.RightToLeft")));
			this.btnRename.ShowFocusRect = false;
			this.btnRename.ShowOutline = false;
			this.btnRename.Size = ((System.Drawing.Size)(resources.GetObject("btnRename.Size")));
			this.btnRename.TabIndex = ((int)(resources.GetObject("btnRename.TabIndex")));
			this.btnRename.Text = resources.GetString("btnRename.Text");
			this.btnRename.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.btnRename.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnRename.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnRename.Visible = ((bool)(resources.GetObject("btnRename.Visible")));
			this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
			// 
			// ConflictDialogBase
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.conflictBG});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ConflictDialogBase";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.conflictBG)).EndInit();
			this.conflictBG.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Methods

		#region InitializeUI
		/// <summary>
		/// Empty hook that OnLoad calls before LocalizeStrings, so a subclass can change the layout
		/// before the captions are set.
		/// </summary>
		internal virtual void InitializeUI()
		{
		}
		#endregion

		#region LocalizeStrings
		/// <summary>
		/// Replaces the resource-loaded captions of all six buttons with strings from SR; a
		/// subclass override should call this base or set those captions itself.
		/// </summary>
		internal virtual void LocalizeStrings()
		{
			this.btnRename.Text = SR.GetString("Conflict_Dialog_Rename_Button");
			this.btnRenameAll.Text = SR.GetString("Conflict_Dialog_RenameAll_Button");
			this.btnReplace.Text = SR.GetString("Conflict_Dialog_Replace_Button");
			this.btnReplaceAll.Text = SR.GetString("Conflict_Dialog_ReplaceAll_Button");
			this.btnSkip.Text = SR.GetString("Conflict_Dialog_Skip_Button");
			this.btnCancel.Text = SR.GetString("Conflict_Dialog_Cancel_Button");
		}
		#endregion
		#endregion

		#region Properties
		internal AppStylistSupport AppStylistSupport
		{
			get
			{
				return this.appStylistSupport;
			}
		}

		private ApplicationStyleLibrary ApplicationStyleLibrary
		{
			get
			{
				return this.AppStylistSupport.ApplicationStyleLibrary;
			}
		}

		/// <summary>
		/// True for RenameAll, ReplaceAll and Stop, so the caller can apply the answer to later
		/// conflicts without asking again. Rename, Replace, Skip and any other value give false.
		/// </summary>
		internal bool RememberChoice
		{
			get
			{
				switch ( this.ConflictAction )
				{
					case ConflictAction.RenameAll:
					case ConflictAction.ReplaceAll:
					case ConflictAction.Stop:
						return true;
					default:
						return false;
				}
			}
		}

		internal ConflictAction ConflictAction
		{
			get
			{
				return this.conflictAction;
			}
			set
			{
				this.conflictAction = value;
			}
		}
		#endregion

		/// <summary>
		/// Text is refreshed on every call, so one instance can be reused for a series of
		/// conflicts.
		/// </summary>
		public DialogResult Show(string originalName, string newName)
		{
			this.lblInfo.Text = string.Format(SR.GetString("ConflictDialog_Info", originalName));

			this.Text = SR.GetString("ConflictDialog_Title");

			this.lblHeader.Text = SR.GetString("ConflictDialog_Header");
			this.lblOriginal.Text = originalName;
			this.lblNew.Text = newName;

			this.lblRename.Text = string.Format(SR.GetString("ConflictDialog_RenameLabel", originalName));
			this.lblReplace.Text = SR.GetString("ConflictDialog_ReplaceLabel");

			// If the form has been disabled, it is enabled again along with every nested control
			// before it is shown.
			if(!this.Enabled)
			{
				this.Enabled = true;
				foreach ( Control control in Controls)
				{
					EnableControls(control);
				}
			}

			// Blocks until a button handler hides the form, then returns Cancel for the Cancel
			// button and OK for the others.
			return this.ShowDialog();
		}

		/// <summary>
		/// Recursive walk that also forces every descendant visible, including controls whose
		/// resources set them hidden.
		/// </summary>
		private void EnableControls(Control control)
		{
			control.Enabled = true;
			control.Visible = true;
			foreach ( Control childControl in control.Controls )
			{
				EnableControls(childControl);
			}
		}

		/// <summary>
		/// The base Load event runs first, then the subclass hook, then localization.
		/// </summary>
		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			this.InitializeUI();
			this.LocalizeStrings();
		}

		/// <summary>
		/// The Rename, RenameAll, Replace, ReplaceAll and Skip handlers differ only in the
		/// ConflictAction they store, and all return OK.
		/// </summary>
		private void btnRename_Click(object sender, System.EventArgs e)
		{
			this.ConflictAction = ConflictAction.Rename;
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void btnRenameAll_Click(object sender, System.EventArgs e)
		{
			this.ConflictAction = ConflictAction.RenameAll;
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void btnReplace_Click(object sender, System.EventArgs e)
		{
			this.ConflictAction = ConflictAction.Replace;
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void btnReplaceAll_Click(object sender, System.EventArgs e)
		{
			this.ConflictAction = ConflictAction.ReplaceAll;
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void btnSkip_Click(object sender, System.EventArgs e)
		{
			this.ConflictAction = ConflictAction.Skip;
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		/// <summary>
		/// The only path that yields DialogResult.Cancel, and it maps to Stop.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.ConflictAction = ConflictAction.Stop;
			this.DialogResult = DialogResult.Cancel;
			this.Hide();
		}
	}
}
