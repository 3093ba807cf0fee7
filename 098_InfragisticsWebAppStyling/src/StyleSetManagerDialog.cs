/*
 * Runs a modal Windows Forms dialog for managing style sets. A StyleSetList sits in a side panel.
 * Next to it are the selected set's name and a checkbox list of component roles, and role choices
 * are written to disk on OK. ShowDialog(bool) binds the list to the application style library and
 * fills the roles, then OnLoad either creates a new set or selects the one held by
 * AppStylistSupport. Selection changes reach EnableControls and PopulateProperties through the
 * list's StyleSetSelectionCommitted event. The shared isPopulating flag makes the name validator
 * do nothing while code is filling the fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Resources;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.IO;
using System.Drawing.Design;

using System.Security.Principal;

using System.Drawing.Drawing2D;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.Misc;


namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// This surface allows the user to add or remove styling that the 
	/// application uses.  This includes the location an external Style Library
	/// or images.  Also the user may add or remove Role Styles and any images
	/// defined by the role.
	/// </summary>
	internal class StyleSetManagerDialog : Form
	{
		#region Base Code
		/// <summary>
		/// Minimal ITypeDescriptorContext whose only data is the wrapped StyleSetSettings, exposed
		/// as Instance; Container, PropertyDescriptor and every service lookup return null, and
		/// change notifications are accepted without doing anything.
		/// </summary>
		private class BasedOnTypeDescriptorContext : ITypeDescriptorContext, IServiceProvider
		{
			StyleSetSettings styleSetSettings;
			internal BasedOnTypeDescriptorContext(StyleSetSettings styleSetSettings)
				: base()
			{
				this.styleSetSettings = styleSetSettings;
			}
			#region ITypeDescriptorContext Members

			public void OnComponentChanged()
			{
				return;
			}

			/// <summary>
			/// Returning true lets any caller go ahead with the change.
			/// </summary>
			public bool OnComponentChanging()
			{
				return true;
			}

			public IContainer Container
			{
				get { return null; }
			}

			public object Instance
			{
				get { return styleSetSettings as object; }
			}

			public PropertyDescriptor PropertyDescriptor
			{
				get { return null; }
			}

			#endregion

			#region IServiceProvider Members

			public object GetService(Type serviceType)
			{
				return null;
			}

			#endregion
		}
		#endregion	// Base Code	


		#region Member Variables

		#region UI
		private HelpProvider helpProvider1;

		private System.ComponentModel.IContainer components;

		#endregion

		private Panel StyleSetPropertiesDialog_Fill_Panel;

		private UltraToolbarsManager ultraToolbarsManager1;
		private UltraToolbarsDockArea _StyleSetListDropDown_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _StyleSetListDropDown_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _StyleSetListDropDown_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _StyleSetListDropDown_Toolbars_Dock_Area_Right;
		private Panel pnlStyleSetList;

		private Splitter splitter1;

		private UltraButton btnOK;
		private UltraButton btnCancel;

		private UltraGroupBox grpBackgroundImage;

		private UltraLabel lblTextTrimming;

		private UltraListView lvComponentRoles;

		private UltraTextEditor txtStyleSetName;

		private UltraGroupBox ultraGroupBox1;

		private UltraLabel lblExistingStyleSets;
		private UltraLabel lblStyleSetName;
		private UltraLabel lblInstructions;
		private UltraLabel lblControlDefaults;
		#region AppStylistSupport
		/// <summary>
		/// Assigned once in the constructor; supplies the style library, owning window, current
		/// selection and the new-set and rename operations.
		/// </summary>
		private AppStylistSupport appStylistSupport;
		#endregion AppStylistSupport

		#region StyleSetList
		/// <summary>
		/// Created on first use by the StyleSetList property, which also wires its selection event;
		/// read it through that property.
		/// </summary>
		private StyleSetList styleSetList;
		#endregion StyleSetList

		/// <summary>
		/// Set by ShowDialog(bool) before the form is shown, then read and reset to false in
		/// OnLoad.
		/// </summary>
		private bool createNewStyleSet;
		/// <summary>
		/// True while code fills the controls. Each filler saves and restores the old value rather
		/// than setting false, so a nested call such as PopulateProperties into ClearProperties
		/// keeps it true until the outer call ends.
		/// </summary>
		private bool isPopulating;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// The order matters: InitializeComponent must create the toolbar tools and
		/// pnlStyleSetList, and appStylistSupport must be stored before InitializeUI, because the
		/// lazy StyleSetList getter copies AppStylistSupport into the new list.
		/// </summary>
		internal StyleSetManagerDialog(AppStylistSupport appStylistSupport)
		{
			// Required by the Win Form Designer
			InitializeComponent();

			// store the AppStylistSupport instance
			this.appStylistSupport = appStylistSupport;

			this.InitializeUI();

			// prepare the help provider and help keyword for context-sensitive help
			this.helpProvider1 = new HelpProvider();
			// Context help for this form opens this help file at the given topic keyword.
			this.helpProvider1.HelpNamespace = "AppStylistForASP.NET.chm";
			this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this, true);
			this.helpProvider1.SetHelpKeyword(this, "WebAppStylist_StyleSet_Manager_Dialog_Box.html");

			ShowInTaskbar = false;
		}



		#endregion // Constructor

		#region Dispose

		/// <summary>
		/// components owns ultraToolbarsManager1, which was created with it, so disposing
		/// components releases the toolbar manager too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
					this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion // Dispose

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StyleSetManagerDialog));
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.StyleSetPropertiesDialog_Fill_Panel = new System.Windows.Forms.Panel();
            this.lblExistingStyleSets = new Infragistics.Win.Misc.UltraLabel();
            this.grpBackgroundImage = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblStyleSetName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblInstructions = new Infragistics.Win.Misc.UltraLabel();
            this.lblControlDefaults = new Infragistics.Win.Misc.UltraLabel();
            this.lvComponentRoles = new Infragistics.Win.UltraWinListView.UltraListView();
            this.txtStyleSetName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTextTrimming = new Infragistics.Win.Misc.UltraLabel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlStyleSetList = new System.Windows.Forms.Panel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.StyleSetPropertiesDialog_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBackgroundImage)).BeginInit();
            this.grpBackgroundImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvComponentRoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStyleSetName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // StyleSetPropertiesDialog_Fill_Panel
            // 
            this.StyleSetPropertiesDialog_Fill_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(202)))), ((int)(((byte)(206)))));
            this.StyleSetPropertiesDialog_Fill_Panel.Controls.Add(this.lblExistingStyleSets);
            this.StyleSetPropertiesDialog_Fill_Panel.Controls.Add(this.grpBackgroundImage);
            this.StyleSetPropertiesDialog_Fill_Panel.Controls.Add(this.splitter1);
            this.StyleSetPropertiesDialog_Fill_Panel.Controls.Add(this.pnlStyleSetList);
            this.StyleSetPropertiesDialog_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.StyleSetPropertiesDialog_Fill_Panel, "StyleSetPropertiesDialog_Fill_Panel");
            this.StyleSetPropertiesDialog_Fill_Panel.Name = "StyleSetPropertiesDialog_Fill_Panel";
            // 
            // lblExistingStyleSets
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance1.FontData.Name = resources.GetString("resource.Name");
            appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(73)))), ((int)(((byte)(119)))));
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.lblExistingStyleSets.Appearance = appearance1;
            resources.ApplyResources(this.lblExistingStyleSets, "lblExistingStyleSets");
            this.lblExistingStyleSets.Name = "lblExistingStyleSets";
            // 
            // grpBackgroundImage
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 21, 6, 6);
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.grpBackgroundImage.Appearance = appearance2;
            this.grpBackgroundImage.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.grpBackgroundImage.Controls.Add(this.lblStyleSetName);
            this.grpBackgroundImage.Controls.Add(this.ultraGroupBox1);
            this.grpBackgroundImage.Controls.Add(this.lvComponentRoles);
            this.grpBackgroundImage.Controls.Add(this.txtStyleSetName);
            this.grpBackgroundImage.Controls.Add(this.lblTextTrimming);
            resources.ApplyResources(this.grpBackgroundImage, "grpBackgroundImage");
            this.grpBackgroundImage.Name = "grpBackgroundImage";
            // 
            // lblStyleSetName
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance3.FontData.Name = resources.GetString("resource.Name1");
            appearance3.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(73)))), ((int)(((byte)(119)))));
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "";
            this.lblStyleSetName.Appearance = appearance3;
            resources.ApplyResources(this.lblStyleSetName, "lblStyleSetName");
            this.lblStyleSetName.Name = "lblStyleSetName";
            // 
            // ultraGroupBox1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
            appearance4.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 21, 6, 6);
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraGroupBox1.Appearance = appearance4;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox1.Controls.Add(this.lblInstructions);
            this.ultraGroupBox1.Controls.Add(this.lblControlDefaults);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // lblInstructions
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
            appearance5.FontData.Name = resources.GetString("resource.Name2");
            appearance5.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(73)))), ((int)(((byte)(119)))));
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "";
            this.lblInstructions.Appearance = appearance5;
            resources.ApplyResources(this.lblInstructions, "lblInstructions");
            this.lblInstructions.Name = "lblInstructions";
            // 
            // lblControlDefaults
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
            appearance6.FontData.Name = resources.GetString("resource.Name3");
            appearance6.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints3")));
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(73)))), ((int)(((byte)(119)))));
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "";
            this.lblControlDefaults.Appearance = appearance6;
            resources.ApplyResources(this.lblControlDefaults, "lblControlDefaults");
            this.lblControlDefaults.Name = "lblControlDefaults";
            // 
            // lvComponentRoles
            // 
            resources.ApplyResources(this.lvComponentRoles, "lvComponentRoles");
            this.lvComponentRoles.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.lvComponentRoles.Name = "lvComponentRoles";
            this.lvComponentRoles.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Tile;
            this.lvComponentRoles.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.lvComponentRoles.ViewSettingsList.MultiColumn = false;
            this.lvComponentRoles.ItemCheckStateChanging += new Infragistics.Win.UltraWinListView.ItemCheckStateChangingEventHandler(this.lvComponentRoles_ItemCheckStateChanging);
            // 
            // txtStyleSetName
            // 
            this.txtStyleSetName.AlwaysInEditMode = true;
            resources.ApplyResources(this.txtStyleSetName, "txtStyleSetName");
            this.txtStyleSetName.Name = "txtStyleSetName";
            this.txtStyleSetName.Validating += new System.ComponentModel.CancelEventHandler(this.txtStyleSetName_Validating);
            // 
            // lblTextTrimming
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.FontData.BoldAsString = resources.GetString("resource.BoldAsString4");
            appearance7.FontData.Name = resources.GetString("resource.Name4");
            appearance7.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints4")));
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(73)))), ((int)(((byte)(119)))));
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "";
            this.lblTextTrimming.Appearance = appearance7;
            resources.ApplyResources(this.lblTextTrimming, "lblTextTrimming");
            this.lblTextTrimming.Name = "lblTextTrimming";
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // pnlStyleSetList
            // 
            resources.ApplyResources(this.pnlStyleSetList, "pnlStyleSetList");
            this.pnlStyleSetList.Name = "pnlStyleSetList";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            appearance8.BorderColor = System.Drawing.Color.Transparent;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
            appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
            appearance8.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnCancel.Appearance = appearance8;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007GlassButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance9.BorderColor = System.Drawing.Color.Transparent;
            appearance9.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance9.ImageBackground")));
            appearance9.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance9.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnCancel.HotTrackAppearance = appearance9;
            this.btnCancel.Name = "btnCancel";
            appearance10.BorderColor = System.Drawing.Color.Transparent;
            this.btnCancel.PressedAppearance = appearance10;
            this.btnCancel.ShowFocusRect = false;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            appearance11.BorderColor = System.Drawing.Color.Transparent;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
            appearance11.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance11.ImageBackground")));
            appearance11.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance11.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnOK.Appearance = appearance11;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007GlassButton;
            appearance12.BorderColor = System.Drawing.Color.Transparent;
            appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
            appearance12.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance12.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnOK.HotTrackAppearance = appearance12;
            this.btnOK.Name = "btnOK";
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            this.btnOK.PressedAppearance = appearance13;
            this.btnOK.ShowFocusRect = false;
            this.btnOK.ShowOutline = false;
            this.btnOK.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ultraToolbarsManager1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.ForeColor = System.Drawing.Color.White;
            this.ultraToolbarsManager1.Appearance = appearance14;
            this.ultraToolbarsManager1.DesignerFlags = 0;
            appearance15.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance15.ImageBackground")));
            appearance15.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 0, 229, 33);
            appearance15.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraToolbarsManager1.DockAreaAppearance = appearance15;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.ImageSizeSmall = new System.Drawing.Size(16, 40);
            this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraToolbarsManager1.ToolbarSettings.HotTrackAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.BorderColor = System.Drawing.Color.Transparent;
            this.ultraToolbarsManager1.ToolbarSettings.PressedAppearance = appearance17;
            appearance18.Image = resources.GetObject("appearance18.Image");
            buttonTool3.SharedProps.AppearancesSmall.Appearance = appearance18;
            buttonTool3.SharedProps.Caption = resources.GetString("resource.Caption");
            appearance19.Image = resources.GetObject("appearance19.Image");
            buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance19;
            buttonTool4.SharedProps.Caption = resources.GetString("resource.Caption1");
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            this.ultraToolbarsManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _StyleSetListDropDown_Toolbars_Dock_Area_Top
            // 
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.Transparent;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this._StyleSetListDropDown_Toolbars_Dock_Area_Top, "_StyleSetListDropDown_Toolbars_Dock_Area_Top");
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.Name = "_StyleSetListDropDown_Toolbars_Dock_Area_Top";
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _StyleSetListDropDown_Toolbars_Dock_Area_Bottom
            // 
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.Transparent;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom, "_StyleSetListDropDown_Toolbars_Dock_Area_Bottom");
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Name = "_StyleSetListDropDown_Toolbars_Dock_Area_Bottom";
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _StyleSetListDropDown_Toolbars_Dock_Area_Left
            // 
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.Transparent;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this._StyleSetListDropDown_Toolbars_Dock_Area_Left, "_StyleSetListDropDown_Toolbars_Dock_Area_Left");
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.Name = "_StyleSetListDropDown_Toolbars_Dock_Area_Left";
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _StyleSetListDropDown_Toolbars_Dock_Area_Right
            // 
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.Transparent;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this._StyleSetListDropDown_Toolbars_Dock_Area_Right, "_StyleSetListDropDown_Toolbars_Dock_Area_Right");
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.Name = "_StyleSetListDropDown_Toolbars_Dock_Area_Right";
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // StyleSetManagerDialog
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(202)))), ((int)(((byte)(206)))));
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.StyleSetPropertiesDialog_Fill_Panel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this._StyleSetListDropDown_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._StyleSetListDropDown_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._StyleSetListDropDown_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "StyleSetManagerDialog";
            this.StyleSetPropertiesDialog_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpBackgroundImage)).EndInit();
            this.grpBackgroundImage.ResumeLayout(false);
            this.grpBackgroundImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvComponentRoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStyleSetName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion // Windows Forms Designer generated code


		#region Methods

		#region Private

		/// <summary>
		/// Toolbar captions set here are overwritten by LocalizeStrings in OnLoad. Adding
		/// StyleSetList to the panel is what first creates the list.
		/// </summary>
		private void InitializeUI()
		{
			this.ultraToolbarsManager1.Tools["Add"].SharedProps.Caption = LocalizedStrings.ToolbarButton_StyleSet_Add;
			this.ultraToolbarsManager1.Tools["Remove"].SharedProps.Caption = LocalizedStrings.ToolbarButton_StyleSet_Remove;

			this.pnlStyleSetList.Controls.Add(this.StyleSetList);
			this.StyleSetList.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Runs under isPopulating so emptying the name box cannot trigger a rename in
		/// txtStyleSetName_Validating.
		/// </summary>
		private void ClearProperties()
		{
			bool oldPopulating = this.isPopulating;
			this.isPopulating = true;
			try
			{
				this.txtStyleSetName.Text = string.Empty;

				foreach (UltraListViewItem listViewItem in this.lvComponentRoles.Items)
				{
					listViewItem.CheckState = CheckState.Unchecked;
				}
			}
			finally
			{
				this.isPopulating = oldPopulating;
			}
		}

		private void DeleteStyleSet()
		{
			this.StyleSetList.DeleteStyleSet();
		}


		/// <summary>
		/// Name editing and role checkboxes are usable only while a style set is selected.
		/// </summary>
		private void EnableControls()
		{
			bool enabled = null != this.SelectedStyleSet;
			this.txtStyleSetName.Enabled = enabled;
			this.lvComponentRoles.Enabled = enabled;

			// the OK button always stays enabled
		}

		/// <summary>
		/// Called from OnLoad, so these resource strings replace both the designer resources and
		/// the captions from InitializeUI.
		/// </summary>
		private void LocalizeStrings()
		{
			this.lblExistingStyleSets.Text = SR.GetString("StyleSetManager_ExistingStyleSets_Label");
			this.lblStyleSetName.Text = SR.GetString("StyleSetManager_StyleSetName_Label");
			this.lblInstructions.Text = SR.GetString("StyleSetManager_ControlsInfo_Label");
			this.lblControlDefaults.Text = SR.GetString("StyleSetManager_Controls_Label");
			this.lblTextTrimming.Text = SR.GetString("StyleSetManager_SelectedStyleSet_Label");
			this.btnCancel.Text = SR.GetString("StyleSetManager_Button_Cancel");
			this.btnOK.Text = SR.GetString("StyleSetManager_Button_OK");

			this.ultraToolbarsManager1.Tools["Add"].SharedProps.Caption = SR.GetString("StyleSetManager_Button_Add");
			this.ultraToolbarsManager1.Tools["Remove"].SharedProps.Caption = SR.GetString("StyleSetManager_Button_Remove");

			this.Text = SR.GetString("StyleSetManager_Dialog_Title");
		}


		/// <summary>
		/// The list is refreshed before the new set is selected, so the set is already among the
		/// list's entries when it becomes the selection.
		/// </summary>
		private StyleSetSettings NewStyleSet()
		{
			StyleSetSettings newStyleSet = this.AppStylistSupport.NewStyleSet();

			this.StyleSetList.RefreshList();

			this.StyleSetList.SelectedStyleSet = newStyleSet;

			return newStyleSet;
		}

		/// <summary>
		/// Rebuilds the role list from scratch. Roles with a null or empty Name are skipped, so
		/// there can be fewer items than roles. Each item's Tag holds its ComponentRoleInfo, which
		/// PopulateProperties and btnOK_Click cast back.
		/// </summary>
		private void PopulateComponentsList()
		{
			bool oldPopulating = this.isPopulating;
			this.isPopulating = true;
			try
			{
				this.lvComponentRoles.Items.Clear();
				foreach (ComponentRoleInfo componentRole in this.ApplicationStyleLibrary.ComponentRoles)
				{
					if (componentRole.Name != null && componentRole.Name.Length > 0)
					{
						UltraListViewItem listViewItem = this.lvComponentRoles.Items.Add(componentRole.Name, componentRole.Name);

						listViewItem.Tag = componentRole;
						listViewItem.Appearance.Image = Utils.GetRoleImage(componentRole, componentRole.Name);
					}
				}
			}
			finally
			{
				this.isPopulating = oldPopulating;
			}
		}

		/// <summary>
		/// With no selection the fields are cleared; otherwise each checkbox mirrors its role's own
		/// Enabled flag rather than anything stored on the style set.
		/// </summary>
		private void PopulateProperties()
		{
			bool oldPopulating = this.isPopulating;
			this.isPopulating = true;
			try
			{
				StyleSetSettings styleSet = this.SelectedStyleSet;
				if (null == styleSet)
				{
					this.ClearProperties();
				}
				else
				{
					this.txtStyleSetName.Text = styleSet.Name;

					foreach (UltraListViewItem listViewItem in this.lvComponentRoles.Items)
					{
						ComponentRoleInfo componentRoleInfo = listViewItem.Tag as ComponentRoleInfo;
						if (componentRoleInfo.Enabled)
							listViewItem.CheckState = CheckState.Checked;
						else
							listViewItem.CheckState = CheckState.Unchecked;
					}
				}
			}
			finally
			{
				this.isPopulating = oldPopulating;
			}
		}


		/// <summary>
		/// Called on every ShowDialog(bool), so the list and role items reflect the library as it
		/// is at that moment.
		/// </summary>
		internal void SetApplicationStyleLibrary()
		{
			this.StyleSetList.ApplicationStyleLibrary = this.AppStylistSupport.ApplicationStyleLibrary;
			this.StyleSetList.RefreshList();

			this.PopulateComponentsList();
		}

		/// <summary>
		/// The dialog is shown over AppStylistSupport.OwningWindow; createNewStyleSet is stored
		/// before showing because OnLoad reads it.
		/// </summary>
		public DialogResult ShowDialog(bool createNewStyleSet)
		{
			this.SetApplicationStyleLibrary();

			this.createNewStyleSet = createNewStyleSet;

			return base.ShowDialog(this.AppStylistSupport.OwningWindow);
		}

		private void VerifyHasSelectedStyleSet()
		{
			this.StyleSetList.VerifyHasSelectedStyleSet();
		}
		#endregion // Private

		#endregion  // Methods


		#region Properties

		#region Internal/Friend

		internal AppStylistSupport AppStylistSupport
		{
			get { return this.appStylistSupport; }
		}


		private ApplicationStyleLibrary ApplicationStyleLibrary
		{
			get { return this.AppStylistSupport.ApplicationStyleLibrary; }
		}


		/// <summary>
		/// No selection is stored here; reads and writes go straight to the StyleSetList.
		/// </summary>
		internal StyleSetSettings SelectedStyleSet
		{
			get { return this.StyleSetList.SelectedStyleSet; }
			set { this.StyleSetList.SelectedStyleSet = value; }
		}

		/// <summary>
		/// Lazy creation; the first access also copies AppStylistSupport into the list and
		/// subscribes to StyleSetSelectionCommitted.
		/// </summary>
		private StyleSetList StyleSetList
		{
			get
			{
				if (null == this.styleSetList)
				{
					this.styleSetList = new StyleSetList();
					this.styleSetList.AppStylistSupport = this.AppStylistSupport;
					this.styleSetList.StyleSetSelectionCommitted +=
						new StyleSetSelectionCommittedEventHandler(this.StyleSetList_StyleSetSelectionCommitted);
				}
				return this.styleSetList;
			}
		}

		#endregion // Internal/Friend

		#endregion // Properties


		#region Event Handlers
		/// <summary>
		/// Strings are localized, the selection is reset to null, and then either a new set or the
		/// owner's current set is selected. EnableControls runs last, after the final selection is
		/// in place.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.LocalizeStrings();


			this.SelectedStyleSet = null;
			if (createNewStyleSet)
			{
				createNewStyleSet = false;
				StyleSetSettings newStyleSet = this.NewStyleSet();
				this.SelectedStyleSet = newStyleSet;
				// Focusing and selecting the name lets the user type over the default name of the
				// new set at once.
				this.txtStyleSetName.Focus();
				this.txtStyleSetName.SelectAll();
			}
			else
			{
				this.SelectedStyleSet = this.AppStylistSupport.SelectedStyleSet;
			}
			this.EnableControls();
		}


		#region ultraToolbarsManager1

		private void ultraToolbarsManager1_BeforeToolbarListDropdown(object sender,
			 Infragistics.Win.UltraWinToolbars.BeforeToolbarListDropdownEventArgs e)
		{
			// cancel the drop down
			e.Cancel = true;
		}

		#endregion // ultraToolbarsManager1

		/// <summary>
		/// Controls are enabled first, then the name and role checkboxes are filled for the newly
		/// committed set.
		/// </summary>
		private void StyleSetList_StyleSetSelectionCommitted(object sender, StyleSetEventArgs e)
		{
			this.EnableControls();
			this.PopulateProperties();

		}

		/// <summary>
		/// Validate raises Validating on the focused control; a failed rename in
		/// txtStyleSetName_Validating sets e.Cancel, so Validate returns false and Add or Remove is
		/// skipped.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// validate on the first entry
			bool isValid = this.Validate();
			if (!isValid)
				return;

			// determine the key to process against
			switch (e.Tool.Key)
			{
				case "Add":
					this.NewStyleSet();
					break;

				case "Remove":
					DeleteStyleSet();
					break;
			}
		}
		#region btnOK

		/// <summary>
		/// Applies the checkbox state to disk. A checked role gets its CSS file created if it is
		/// absent. An unchecked role that was enabled has its file and images deleted after
		/// confirmation, then is marked disabled.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			bool deleteFile = false;

			// With nothing selected there is no folder to update, so the dialog just closes with
			// OK.
			if (null == this.SelectedStyleSet)
			{
				this.DialogResult = DialogResult.OK;
				this.Hide();
				return;
			}

			// Example: location "D:\Site\Styles" and set "Blue" give "D:\Site\Styles\Blue", and a
			// role with CSS file "grid.css" then checks "D:\Site\Styles\Blue\grid.css".
			string path = this.AppStylistSupport.ApplicationStyleLibrary.ActualLocationResolved + @"\" + this.SelectedStyleSet.Name;

			foreach (UltraListViewItem listViewItem in this.lvComponentRoles.Items)
			{
				ComponentRoleInfo componentRoleInfo = (ComponentRoleInfo)listViewItem.Tag;
				string path2 = path + @"\" + componentRoleInfo.StyleInfoHelper.CssFileName;


				if (listViewItem.CheckState == CheckState.Checked)
				{
					componentRoleInfo.Enabled = true;

					// Existing files are left untouched; only a missing file is created.
					if (!File.Exists(path2))
					{
						this.SelectedStyleSet.CreateAddStyleFile(componentRoleInfo.StyleInfoHelper);
					}
				}
				else
				{
					if (componentRoleInfo.Enabled)
					{
						if (File.Exists(path2))
						{
							// deleteFile records the first Yes. After that, later unchecked roles
							// are removed without asking. Until then each such role prompts again,
							// and Cancel leaves the dialog open with earlier roles already
							// processed.
							if (!deleteFile)
							{
								string confirmTitle = SR.GetString("StyleSetManagerDialog_Remove_Controls_Title");
								string caption = SR.GetString("StyleSetManagerDialog_Remove_Controls_Question");
								string text = SR.GetString("StyleSetManagerDialog_Remove_Controls_Text");
								DialogResult result = CustomMessageBox.Show(confirmTitle, caption, text, CustomMessageBoxButtons.YesNoCancel);
								if (result == DialogResult.Cancel)
								{
									return;
								}
								// No keeps this role as it was and moves on to the remaining
								// roles.
								if (result == DialogResult.No)
								{
									continue;
								}
								deleteFile = true;
							}

							// The role style whose FileName matches the role's CSS file is deleted
							// and removed from RoleStyles. The break right after leaves the loop
							// before the changed collection is enumerated again.
							foreach (StyleFile roleStyleHelper in this.SelectedStyleSet.RoleStyles)
							{
								if (roleStyleHelper.FileName == componentRoleInfo.StyleInfoHelper.CssFileName)
								{
									roleStyleHelper.Delete();
									this.SelectedStyleSet.RoleStyles.Remove(roleStyleHelper);
									foreach (ImageInfo imageInfo in componentRoleInfo.ImageInfoList)
									{
										// Role images live in an "images" subfolder of the style
										// set's folder.
										string imagePath = path + @"\images\" + imageInfo.FileName;
										if (File.Exists(imagePath))
										{
											// File.Delete throws on a read-only file, so that
											// attribute is cleared first.
											FileUtility.RemoveReadOnlyFromFile(imagePath);
											File.Delete(imagePath);
										}
									}
									break;
								}
							}
						}
						// Reached after Yes, or when no CSS file existed; a No answer skips this
						// line and leaves the role enabled.
						componentRoleInfo.Enabled = false;
					}
				}
			}

			// Setting DialogResult ends the modal loop, so ShowDialog returns OK.
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		/// <summary>
		/// Skips work while code is filling fields or when the name is unchanged. A failed rename
		/// cancels validation and keeps focus in the box. A successful one marks the owner dirty
		/// and refreshes the list so it shows the new name.
		/// </summary>
		private void txtStyleSetName_Validating(object sender, CancelEventArgs e)
		{
			if (this.isPopulating)
				return;

			UltraTextEditor ultraTextEditor = sender as UltraTextEditor;
			if (this.SelectedStyleSet.Name == ultraTextEditor.Text)
				return;

			bool success = this.AppStylistSupport.RenameStyleSet(this.SelectedStyleSet, ultraTextEditor.Text);

			e.Cancel = !success;
			if (success)
			{
				this.AppStylistSupport.SetIsDirty(true);
				this.StyleSetList.RefreshList();
			}
			else
			{
				this.txtStyleSetName.Focus();
			}
		}

		private void lvComponentRoles_ItemCheckStateChanging(object sender, ItemCheckStateChangingEventArgs e)
		{
		}

		#endregion // btnOK

		#endregion // Event Handlers
	}
}
