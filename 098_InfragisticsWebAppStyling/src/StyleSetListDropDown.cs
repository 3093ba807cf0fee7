/*
 * Shows the style sets of an ApplicationStyleLibrary in a combo, with a toolbar of Add, Remove and
 * Manage buttons. Each combo item carries its StyleSetSettings object as its data value and shows
 * the set's name. Any change of the combo's value raises StyleSetSelectionCommitted with the newly
 * selected set. Toolbar clicks go to AppStylistSupport, which opens the style set manager or
 * deletes a set. Setting ApplicationStyleLibrary does not rebuild the list, so a caller must
 * follow it with RefreshStyleSetList, or with UpdateReferences when the library holds new objects
 * under the same names.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// A control that lists the style sets of the app style library.
    /// </summary>
    /// <remarks>
    /// Typically you would host this control in a form or some other container control.
    /// </remarks>
    public class StyleSetListDropDown : AppStylerDialogDependentControlBase
	{
        #region Members

        /// <summary>
        /// Its items' DataValue is a StyleSetSettings and its Value is the current selection; every
        /// selection change flows through its ValueChanged handler.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboStyleSet;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel StyleSetListDropDown_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StyleSetListDropDown_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StyleSetListDropDown_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StyleSetListDropDown_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StyleSetListDropDown_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraGroupBox ugbStyleSets;
        private Infragistics.Win.Misc.UltraLabel lblActiveStyleSet;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// Owns the toolbars manager and tooltip manager, so disposing it in Dispose releases both.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Lazily created by DefaultStyleSetNodeAppearance and cleared on every repopulate, so the
        /// next read builds a fresh bold appearance.
        /// </summary>
        private Infragistics.Win.Appearance defaultStyleSetNodeAppearance;
        private ApplicationStyleLibrary applicationStyleLibrary;
        private Image ellipsisImage;
        /// <summary>
        /// Pixels added between adjacent images when CalcDefaultComponentListImageSize totals their
        /// width.
        /// </summary>
        private int defaultComponentListImagePadding = 2;

        #endregion // Members

		internal StyleSetListDropDown()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Runs after InitializeComponent because it looks tools up by the keys created there;
            // at this point the library field is still null, so the combo is left empty.
            this.InitializeUI();
		} // End of Constructor

		#region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        } // End of Dispose

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        [System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StyleSetListDropDown));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbars_Dock_Area_Left_Toolbar0_Tool0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbars_Dock_Area_Left_Toolbar0_Tool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Toolbars_Dock_Area_Left_Toolbar0_Tool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage StyleSets");
            Infragistics.Win.UltraWinToolbars.ButtonTool Add = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool Remove = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ManageStyleSets = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage StyleSets");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.cboStyleSet = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.StyleSetListDropDown_Fill_Panel = new System.Windows.Forms.Panel();
            this.ugbStyleSets = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblActiveStyleSet = new Infragistics.Win.Misc.UltraLabel();
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboStyleSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.StyleSetListDropDown_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbStyleSets)).BeginInit();
            this.ugbStyleSets.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboStyleSet
            // 
            this.cboStyleSet.AccessibleDescription = ((string)(resources.GetObject("cboStyleSet.AccessibleDescription")));
            this.cboStyleSet.AccessibleName = ((string)(resources.GetObject("cboStyleSet.AccessibleName")));
            this.cboStyleSet.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboStyleSet.Anchor")));
            this.cboStyleSet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboStyleSet.BackgroundImage")));
            this.cboStyleSet.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboStyleSet.Dock")));
            this.cboStyleSet.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboStyleSet.Enabled = ((bool)(resources.GetObject("cboStyleSet.Enabled")));
            this.cboStyleSet.Font = ((System.Drawing.Font)(resources.GetObject("cboStyleSet.Font")));
            this.cboStyleSet.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboStyleSet.ImeMode")));
            this.cboStyleSet.Location = ((System.Drawing.Point)(resources.GetObject("cboStyleSet.Location")));
            this.cboStyleSet.Name = "cboStyleSet";
            this.cboStyleSet.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboStyleSet.RightToLeft")));
            this.cboStyleSet.Size = ((System.Drawing.Size)(resources.GetObject("cboStyleSet.Size")));
            this.cboStyleSet.TabIndex = ((int)(resources.GetObject("cboStyleSet.TabIndex")));
            this.cboStyleSet.Text = resources.GetString("cboStyleSet.Text");
            this.cboStyleSet.Visible = ((bool)(resources.GetObject("cboStyleSet.Visible")));
            this.cboStyleSet.ValueChanged += new System.EventHandler(this.cboStyleSet_ValueChanged);
            // 
            // ultraToolbarsManager1
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
            appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
            this.ultraToolbarsManager1.Appearance = appearance1;
            this.ultraToolbarsManager1.DesignerFlags = 0;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbarsManager1_Toolbars_Dock_Area_Left_Toolbar0_Tool0,
            ultraToolbarsManager1_Toolbars_Dock_Area_Left_Toolbar0_Tool1,
            ultraToolbarsManager1_Toolbars_Dock_Area_Left_Toolbar0_Tool2});
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbar1.Text = resources.GetString("ultraToolbar1.Text");
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
            appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
            Add.SharedProps.AppearancesSmall.Appearance = appearance2;
            Add.SharedProps.Caption = resources.GetString("resource.Caption");
            Add.SharedProps.Category = resources.GetString("resource.Category");
            Add.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption");
            Add.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription");
            Add.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText");
            Add.SharedProps.ToolTipTextFormatted = resources.GetString("resource.ToolTipTextFormatted");
            Add.SharedProps.ToolTipTitle = resources.GetString("resource.ToolTipTitle");
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
            appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
            Remove.SharedProps.AppearancesSmall.Appearance = appearance3;
            Remove.SharedProps.Caption = resources.GetString("resource.Caption1");
            Remove.SharedProps.Category = resources.GetString("resource.Category1");
            Remove.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption1");
            Remove.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription1");
            Remove.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText1");
            Remove.SharedProps.ToolTipTextFormatted = resources.GetString("resource.ToolTipTextFormatted1");
            Remove.SharedProps.ToolTipTitle = resources.GetString("resource.ToolTipTitle1");
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
            appearance4.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");
            ManageStyleSets.SharedProps.AppearancesSmall.Appearance = appearance4;
            ManageStyleSets.SharedProps.Caption = resources.GetString("resource.Caption2");
            ManageStyleSets.SharedProps.Category = resources.GetString("resource.Category2");
            ManageStyleSets.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption2");
            ManageStyleSets.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription2");
            ManageStyleSets.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText2");
            ManageStyleSets.SharedProps.ToolTipTextFormatted = resources.GetString("resource.ToolTipTextFormatted2");
            ManageStyleSets.SharedProps.ToolTipTitle = resources.GetString("resource.ToolTipTitle2");
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Add,
            Remove,
            ManageStyleSets});
            this.ultraToolbarsManager1.UseAppStyling = false;
            this.ultraToolbarsManager1.BeforeToolbarListDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolbarListDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolbarListDropdown);
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // StyleSetListDropDown_Fill_Panel
            // 
            this.StyleSetListDropDown_Fill_Panel.AccessibleDescription = ((string)(resources.GetObject("StyleSetListDropDown_Fill_Panel.AccessibleDescription")));
            this.StyleSetListDropDown_Fill_Panel.AccessibleName = ((string)(resources.GetObject("StyleSetListDropDown_Fill_Panel.AccessibleName")));
            this.StyleSetListDropDown_Fill_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("StyleSetListDropDown_Fill_Panel.Anchor")));
            this.StyleSetListDropDown_Fill_Panel.AutoScroll = ((bool)(resources.GetObject("StyleSetListDropDown_Fill_Panel.AutoScroll")));
            this.StyleSetListDropDown_Fill_Panel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("StyleSetListDropDown_Fill_Panel.AutoScrollMargin")));
            this.StyleSetListDropDown_Fill_Panel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("StyleSetListDropDown_Fill_Panel.AutoScrollMinSize")));
            this.StyleSetListDropDown_Fill_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
            this.StyleSetListDropDown_Fill_Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StyleSetListDropDown_Fill_Panel.BackgroundImage")));
            this.StyleSetListDropDown_Fill_Panel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ugbStyleSets});
            this.StyleSetListDropDown_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.StyleSetListDropDown_Fill_Panel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("StyleSetListDropDown_Fill_Panel.Dock")));
            this.StyleSetListDropDown_Fill_Panel.Enabled = ((bool)(resources.GetObject("StyleSetListDropDown_Fill_Panel.Enabled")));
            this.StyleSetListDropDown_Fill_Panel.Font = ((System.Drawing.Font)(resources.GetObject("StyleSetListDropDown_Fill_Panel.Font")));
            this.StyleSetListDropDown_Fill_Panel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(250)))));
            this.StyleSetListDropDown_Fill_Panel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("StyleSetListDropDown_Fill_Panel.ImeMode")));
            this.StyleSetListDropDown_Fill_Panel.Location = ((System.Drawing.Point)(resources.GetObject("StyleSetListDropDown_Fill_Panel.Location")));
            this.StyleSetListDropDown_Fill_Panel.Name = "StyleSetListDropDown_Fill_Panel";
            this.StyleSetListDropDown_Fill_Panel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("StyleSetListDropDown_Fill_Panel.RightToLeft")));
            this.StyleSetListDropDown_Fill_Panel.Size = ((System.Drawing.Size)(resources.GetObject("StyleSetListDropDown_Fill_Panel.Size")));
            this.StyleSetListDropDown_Fill_Panel.TabIndex = ((int)(resources.GetObject("StyleSetListDropDown_Fill_Panel.TabIndex")));
            this.StyleSetListDropDown_Fill_Panel.Text = resources.GetString("StyleSetListDropDown_Fill_Panel.Text");
            this.StyleSetListDropDown_Fill_Panel.Visible = ((bool)(resources.GetObject("StyleSetListDropDown_Fill_Panel.Visible")));
            // 
            // ugbStyleSets
            // 
            this.ugbStyleSets.AccessibleDescription = ((string)(resources.GetObject("ugbStyleSets.AccessibleDescription")));
            this.ugbStyleSets.AccessibleName = ((string)(resources.GetObject("ugbStyleSets.AccessibleName")));
            this.ugbStyleSets.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ugbStyleSets.Anchor")));
            appearance5.ImageBackground = ((System.Drawing.Bitmap)(resources.GetObject("appearance5.ImageBackground")));
            appearance5.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(7, 7, 7, 7);
            appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance5.TextHAlignAsString = resources.GetString("appearance5.TextHAlignAsString");
            appearance5.TextVAlignAsString = resources.GetString("appearance5.TextVAlignAsString");
            this.ugbStyleSets.Appearance = appearance5;
            this.ugbStyleSets.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ugbStyleSets.BackgroundImage")));
            this.ugbStyleSets.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched3D;
            this.ugbStyleSets.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblActiveStyleSet,
            this.cboStyleSet});
            this.ugbStyleSets.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ugbStyleSets.Dock")));
            this.ugbStyleSets.Enabled = ((bool)(resources.GetObject("ugbStyleSets.Enabled")));
            this.ugbStyleSets.Font = ((System.Drawing.Font)(resources.GetObject("ugbStyleSets.Font")));
            this.ugbStyleSets.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ugbStyleSets.ImeMode")));
            this.ugbStyleSets.Location = ((System.Drawing.Point)(resources.GetObject("ugbStyleSets.Location")));
            this.ugbStyleSets.Name = "ugbStyleSets";
            this.ugbStyleSets.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ugbStyleSets.RightToLeft")));
            this.ugbStyleSets.Size = ((System.Drawing.Size)(resources.GetObject("ugbStyleSets.Size")));
            this.ugbStyleSets.TabIndex = ((int)(resources.GetObject("ugbStyleSets.TabIndex")));
            this.ugbStyleSets.Text = resources.GetString("ugbStyleSets.Text");
            this.ugbStyleSets.Visible = ((bool)(resources.GetObject("ugbStyleSets.Visible")));
            // 
            // lblActiveStyleSet
            // 
            this.lblActiveStyleSet.AccessibleDescription = ((string)(resources.GetObject("lblActiveStyleSet.AccessibleDescription")));
            this.lblActiveStyleSet.AccessibleName = ((string)(resources.GetObject("lblActiveStyleSet.AccessibleName")));
            this.lblActiveStyleSet.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblActiveStyleSet.Anchor")));
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = resources.GetString("appearance6.TextHAlignAsString");
            appearance6.TextVAlignAsString = resources.GetString("appearance6.TextVAlignAsString");
            this.lblActiveStyleSet.Appearance = appearance6;
            this.lblActiveStyleSet.AutoSize = ((bool)(resources.GetObject("lblActiveStyleSet.AutoSize")));
            this.lblActiveStyleSet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblActiveStyleSet.BackgroundImage")));
            this.lblActiveStyleSet.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblActiveStyleSet.Dock")));
            this.lblActiveStyleSet.Enabled = ((bool)(resources.GetObject("lblActiveStyleSet.Enabled")));
            this.lblActiveStyleSet.Font = ((System.Drawing.Font)(resources.GetObject("lblActiveStyleSet.Font")));
            this.lblActiveStyleSet.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblActiveStyleSet.ImeMode")));
            this.lblActiveStyleSet.Location = ((System.Drawing.Point)(resources.GetObject("lblActiveStyleSet.Location")));
            this.lblActiveStyleSet.Name = "lblActiveStyleSet";
            this.lblActiveStyleSet.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblActiveStyleSet.RightToLeft")));
            this.lblActiveStyleSet.Size = ((System.Drawing.Size)(resources.GetObject("lblActiveStyleSet.Size")));
            this.lblActiveStyleSet.TabIndex = ((int)(resources.GetObject("lblActiveStyleSet.TabIndex")));
            this.lblActiveStyleSet.Text = resources.GetString("lblActiveStyleSet.Text");
            this.lblActiveStyleSet.Visible = ((bool)(resources.GetObject("lblActiveStyleSet.Visible")));
            // 
            // _StyleSetListDropDown_Toolbars_Dock_Area_Left
            // 
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.AccessibleDescription = ((string)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Left.AccessibleDescription")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.AccessibleName = ((string)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Left.AccessibleName")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Left.Anchor")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Left.BackgroundImage")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.Enabled = ((bool)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Left.Enabled")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.Color.White;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Left.ImeMode")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.Location = ((System.Drawing.Point)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Left.Location")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.Name = "_StyleSetListDropDown_Toolbars_Dock_Area_Left";
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Left.RightToLeft")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.Size = ((System.Drawing.Size)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Left.Size")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.Text = resources.GetString("_StyleSetListDropDown_Toolbars_Dock_Area_Left.Text");
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.UseAppStyling = false;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left.Visible = ((bool)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Left.Visible")));
            // 
            // _StyleSetListDropDown_Toolbars_Dock_Area_Right
            // 
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.AccessibleDescription = ((string)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Right.AccessibleDescription")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.AccessibleName = ((string)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Right.AccessibleName")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Right.Anchor")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Right.BackgroundImage")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.Enabled = ((bool)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Right.Enabled")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.Color.White;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Right.ImeMode")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.Location = ((System.Drawing.Point)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Right.Location")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.Name = "_StyleSetListDropDown_Toolbars_Dock_Area_Right";
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Right.RightToLeft")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.Size = ((System.Drawing.Size)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Right.Size")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.Text = resources.GetString("_StyleSetListDropDown_Toolbars_Dock_Area_Right.Text");
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.UseAppStyling = false;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right.Visible = ((bool)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Right.Visible")));
            // 
            // _StyleSetListDropDown_Toolbars_Dock_Area_Top
            // 
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.AccessibleDescription = ((string)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Top.AccessibleDescription")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.AccessibleName = ((string)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Top.AccessibleName")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Top.Anchor")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Top.BackgroundImage")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.Enabled = ((bool)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Top.Enabled")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.Color.White;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Top.ImeMode")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.Location = ((System.Drawing.Point)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Top.Location")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.Name = "_StyleSetListDropDown_Toolbars_Dock_Area_Top";
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Top.RightToLeft")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.Size = ((System.Drawing.Size)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Top.Size")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.Text = resources.GetString("_StyleSetListDropDown_Toolbars_Dock_Area_Top.Text");
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.UseAppStyling = false;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top.Visible = ((bool)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Top.Visible")));
            // 
            // _StyleSetListDropDown_Toolbars_Dock_Area_Bottom
            // 
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.AccessibleDescription = ((string)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Bottom.AccessibleDescription")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.AccessibleName = ((string)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Bottom.AccessibleName")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Anchor")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Bottom.BackgroundImage")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Enabled = ((bool)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Enabled")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.Color.White;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Bottom.ImeMode")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Location = ((System.Drawing.Point)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Location")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Name = "_StyleSetListDropDown_Toolbars_Dock_Area_Bottom";
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Bottom.RightToLeft")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Size = ((System.Drawing.Size)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Size")));
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Text = resources.GetString("_StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Text");
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.UseAppStyling = false;
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Visible = ((bool)(resources.GetObject("_StyleSetListDropDown_Toolbars_Dock_Area_Bottom.Visible")));
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Standard;
            this.ultraToolTipManager1.ToolTipTitle = resources.GetString("ultraToolTipManager1.ToolTipTitle");
            this.ultraToolTipManager1.UseAppStyling = false;
            // 
            // StyleSetListDropDown
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.StyleSetListDropDown_Fill_Panel,
            this._StyleSetListDropDown_Toolbars_Dock_Area_Left,
            this._StyleSetListDropDown_Toolbars_Dock_Area_Right,
            this._StyleSetListDropDown_Toolbars_Dock_Area_Top,
            this._StyleSetListDropDown_Toolbars_Dock_Area_Bottom});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "StyleSetListDropDown";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            ((System.ComponentModel.ISupportInitialize)(this.cboStyleSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.StyleSetListDropDown_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbStyleSets)).EndInit();
            this.ugbStyleSets.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        // pass on the initalization of the UI.
        private void InitializeUI()
        {
            this.ultraToolbarsManager1.Tools["Add"].SharedProps.Caption = LocalizedStrings.ToolbarButton_StyleSet_Add;
            this.ultraToolbarsManager1.Tools["Remove"].SharedProps.Caption = LocalizedStrings.ToolbarButton_StyleSet_Remove;
            this.ultraToolbarsManager1.Tools["Manage StyleSets"].SharedProps.Caption = LocalizedStrings.ToolbarButton_StyleSet_Manage;

            // With no library assigned yet, this only clears the combo.
            this.PopulateStyleSets();
        } // End of InitializeUI

        /// <summary>
        /// Height is the tallest non-null image and width is the sum of non-null widths plus
        /// padding; a null image still counts toward the padding term. For three 16-wide images of
        /// heights 16, 16 and 20 with padding 2: width 48 + (3 - 2) * 2 = 50, height 20.
        /// </summary>
        private Size CalcDefaultComponentListImageSize(ArrayList imagesList)
        {
            if (imagesList.Count == 0)
            {
                // An empty list yields a zero size rather than a negative width from the padding
                // term.
                return Size.Empty;
            }

            int height = 0;
            int width = 0;
            foreach (Image image in imagesList)
            {
                if (image != null)
                {
                    height = Math.Max(height, image.Height);
                    width = width + image.Width;
                }
            }

            width = width + (imagesList.Count - 2) * this.defaultComponentListImagePadding;

            return new Size(width, height);
        } // End of CalcDefaultComponentListImageSize

        /// <summary>
        /// Picks a neighbour to select before deleting, so listeners receive the replacement set
        /// through the normal ValueChanged path.
        /// </summary>
        private void DeleteStyleSet()
        {
            // first get info about the currently selected style set so we can change the selected style
            // set to the preceeding style set after the deletion is complete.
            if (this.SelectedStyleSet == null) { return; }

            StyleSetSettings styleSetToDelete = this.SelectedStyleSet;
            int indexOfSelectedStyleSet = this.cboStyleSet.SelectedIndex;
            int indexOfNewSelectedStyleSet = 0;
            // Example: with items A, B, C and B selected (index 1), the new index is 0; with A
            // selected (index 0), it is 1; with one item only, it is -1.
            int maxIndex = this.cboStyleSet.Items.Count - 1;
            if (maxIndex == 0)
            {
                indexOfNewSelectedStyleSet = -1;
            }
            else
            {
                indexOfNewSelectedStyleSet = (indexOfSelectedStyleSet > 0) ? indexOfSelectedStyleSet - 1 : indexOfSelectedStyleSet + 1;              
            }

            // attempt to delete the style set - the user may cancel the deletion so do this first.
            bool success = this.AppStylistSupport.DeleteStyleSet(styleSetToDelete, true);

            // select the new style set
            if (success)
            {
                // if no other style set remains then set the current style set to null
                if (indexOfNewSelectedStyleSet == -1)
                {
                    // Clearing the value raises StyleSetSelectionCommitted with null, telling
                    // listeners no set is active.
                    this.cboStyleSet.Value = null;
                }
                else
                {
                    this.cboStyleSet.SelectedIndex = indexOfNewSelectedStyleSet;
                }
                // Removal happens after the new selection is made, so the deleted item is never
                // left selected; any items after it shift down one place.
                this.cboStyleSet.Items.RemoveAt(indexOfSelectedStyleSet);
            }
        }

        private void ManageStyleSets()
        {
            // Passing false opens the manager without starting a new set; NewStyleSet passes true.
            this.AppStylistSupport.ShowStyleSetManagerDialog(false);
        } // End of ManageStyleSets

        private void NewStyleSet()
        {
            this.AppStylistSupport.ShowStyleSetManagerDialog(true);
        } // End of NewStyleSet

        #region PopulateStyleSets


        private void PopulateStyleSets()
        {
            this.PopulateStyleSets((StyleSetSettings)null);
        } // End of PopulateStyleSets
        /// <summary>
        /// Rebuilds the combo from the library's StyleSets, then selects the given set, or the
        /// first item when none is given.
        /// </summary>
        private void PopulateStyleSets(StyleSetSettings newSelectedStyleSet)
        {
            // reset the combo to a null state
            this.cboStyleSet.SelectedIndex = -1;
            // Clearing after deselecting means the old items cannot be the selection while they
            // are removed.
            this.cboStyleSet.Items.Clear();

            this.defaultStyleSetNodeAppearance = null;

            // exit if the app style library is not set
            if (this.ApplicationStyleLibrary == null)
            { return; }

            // iterate over the available style sets and populate the ddl items
            foreach (StyleSetSettings styleSet in this.ApplicationStyleLibrary.StyleSets)
            {
                string styleSetName = styleSet.Name;
                // The object itself is the item's data value, so SelectedStyleSet and
                // UpdateReferences rely on DataValue being a StyleSetSettings.
                ValueListItem newItem = this.cboStyleSet.Items.Add(styleSet, styleSetName);

                // Clear the appearance on the item so that it will pick up its appearance from
                // the appropriate node.
                //
                newItem.ResetAppearance();
            }

            // determine which style set to select.
            if (newSelectedStyleSet == null)
            {
                if (this.cboStyleSet.Items.Count > 0)
                {
                    // Selecting the first item raises ValueChanged, so listeners learn the initial
                    // selection.
                    this.cboStyleSet.SelectedIndex = 0;
                }
                else
                {
                    this.SelectedStyleSet = null;
                }
            }
            else
            {
                // If the given set is not among the new items, the combo still takes it as its
                // value.
                this.SelectedStyleSet = newSelectedStyleSet;
            }

        } // End of PopulateStyleSets

        #endregion //PopulateStyleSets
        /// <summary>
        /// The entry point callers use after changing ApplicationStyleLibrary or its set of style
        /// sets.
        /// </summary>
        internal void RefreshStyleSetList(StyleSetSettings newSelectedStyleSet)
        {
            this.PopulateStyleSets(newSelectedStyleSet);
        } // End of RefreshStyleSetList

        internal  void SetSelectedStyleSet(string styleSetName)
        {
            // Setting Text lets the combo match an item by its display name; a name with no match
            // leaves text but no StyleSetSettings value, so SelectedStyleSet reads null.
            this.cboStyleSet.Text = styleSetName;
        }

        /// <summary>
        /// Swaps each item's data for the object of the same name in the current library, without
        /// raising StyleSetSelectionCommitted. Every item must hold a StyleSetSettings whose name
        /// the library still has, since the lookup result is used directly.
        /// </summary>
        internal void UpdateReferences()
        {
            // Detached so the value resets below do not notify listeners; the finally block
            // reattaches it even if a lookup throws.
            this.cboStyleSet.ValueChanged -= new System.EventHandler(this.cboStyleSet_ValueChanged);
            try
            {
                StyleSetSettings selectedSS = this.cboStyleSet.SelectedItem != null ? this.cboStyleSet.SelectedItem.DataValue as StyleSetSettings : null;
                string name = selectedSS != null ? selectedSS.Name : null;

                foreach (ValueListItem item in this.cboStyleSet.Items)
                {
                    StyleSetSettings ss = item.DataValue as StyleSetSettings;
                    StyleSetSettings newSS = this.ApplicationStyleLibrary.StyleSets[ss.Name];

                    item.DataValue = newSS;

                    if (newSS.Name == name)
                    {
                        // need to activate the new object forceably for grids as the changes are not correctly updating the grid
                        // when the value is reapplied to the combo.
                        this.cboStyleSet.Value = null;
                        // Going through null first forces the combo to treat the new object as a
                        // change even if it compares equal to the old one.
                        this.cboStyleSet.Value = newSS;                        
                    }
                }
            }
            finally
            {
                this.cboStyleSet.ValueChanged += new System.EventHandler(this.cboStyleSet_ValueChanged);
            }
        }
		#endregion // Methods

		#region Properties

        internal ApplicationStyleLibrary ApplicationStyleLibrary
        {
            get
            {
                return this.applicationStyleLibrary;
            } // End of Get

            set
            {
                // Only stores the reference; the combo keeps its old items until
                // RefreshStyleSetList or UpdateReferences runs.
                if (this.applicationStyleLibrary == value)
                { return; }

                this.applicationStyleLibrary = value;
            } // End of Set
        }

        internal Infragistics.Win.Appearance DefaultStyleSetNodeAppearance
        {
            get
            {
                if (this.defaultStyleSetNodeAppearance == null)
                {
                    this.defaultStyleSetNodeAppearance = new Infragistics.Win.Appearance();
                    defaultStyleSetNodeAppearance.FontData.Bold = DefaultableBoolean.True;
                }
                return this.defaultStyleSetNodeAppearance;
            }
        }

        private Image EllipsisImage
        {
            get
            {
                if (this.ellipsisImage == null)
                {
                    // Loaded once on first use and then cached in the field.
                    this.ellipsisImage = Utils.GetImage(EnumImage.Ellipsis);
                }
                return this.ellipsisImage;
            } // End of get
        } // End of EllipsisImage

        [Browsable(false)]
        internal StyleSetSettings SelectedStyleSet
        {
            get
            {
                // Returns null when nothing is selected or the value is not a StyleSetSettings,
                // for instance after free text is typed.
                return this.cboStyleSet.Value as StyleSetSettings;
            }
            set
            {
                // Skipping an unchanged value avoids a redundant ValueChanged and a duplicate
                // StyleSetSelectionCommitted.
                if (this.cboStyleSet.Value == value)
                { return; }

                this.cboStyleSet.Value = value;
            }
        }
		#endregion // Properties

        #region Localization

        internal override void LocalizeStrings()
		{
            base.LocalizeStrings();

            // Texts come from the shared resource strings, while InitializeUI uses
            // LocalizedStrings; whichever runs last sets the captions.
            this.lblActiveStyleSet.Text = Infragistics.Shared.SR.GetString("StyleSetListDropDown_ActiveStyleSet_Label");

            this.ultraToolbarsManager1.Tools["Add"].SharedProps.Caption = Infragistics.Shared.SR.GetString("StyleSetListDropDown_Button_Add");
            this.ultraToolbarsManager1.Tools["Remove"].SharedProps.Caption = Infragistics.Shared.SR.GetString("StyleSetListDropDown_Button_Remove");
            this.ultraToolbarsManager1.Tools["Manage StyleSets"].SharedProps.Caption = Infragistics.Shared.SR.GetString("StyleSetListDropDown_Button_Manage");
        } // End of LocalizeStrings
        
		#endregion // Localization

        #region Events
        internal event StyleSetSelectionCommittedEventHandler StyleSetSelectionCommitted;
        protected virtual void OnStyleSetSelectionCommitted(StyleSetSettings newSelectedStyleSet) 
        {
            // Create the event object
            if (this.StyleSetSelectionCommitted != null)
            {
                StyleSetEventArgs e = new StyleSetEventArgs(newSelectedStyleSet);
                // Raised with this control as sender; with no subscribers nothing happens.
                this.StyleSetSelectionCommitted(this, e);
            }
        } // End of OnStyleSetSelectionCommitted
        #endregion //Events

        #region MessageHandlers

        private void cboStyleSet_ValueChanged(object sender, System.EventArgs e)
        {
            // Every value change, including programmatic ones from PopulateStyleSets and
            // DeleteStyleSet, is reported as committed.
            this.OnStyleSetSelectionCommitted(this.SelectedStyleSet);
        }

        private void ultraToolbarsManager1_BeforeToolbarListDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolbarListDropdownEventArgs e)
        {
            // Cancelling stops the toolbar's list of toolbars from dropping down, matching the
            // locked, non-customizable toolbar set up in InitializeComponent.
            e.Cancel = true;
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The case labels must match the tool keys created in InitializeComponent; a click on
            // any other key does nothing.
            switch (e.Tool.Key)
            {
                case "Add": 
                    this.NewStyleSet();
                    break;
                case "Remove":
                    this.DeleteStyleSet();
                    break;
                case "Manage StyleSets":
                    this.ManageStyleSets();
                    break;
            }
        }
        #endregion //MessageHandlers.
	}    
}
