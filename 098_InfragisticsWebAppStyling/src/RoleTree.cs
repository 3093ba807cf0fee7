/*
 * Hosts the app styler dialog's tree of UI roles, with a component filter combo above it and an
 * expandable "used by" list of the components that use the selected role. PopulateRoles builds the
 * tree from AppStylistSupport's role nodes. Top-level nodes are tagged with a matching
 * ComponentRoleInfo and deeper nodes with their RoleNode; it then fills the filter list, sets node
 * images and marks roles that have CSS in the selected style set. Selection flows through
 * SetSelectedObject, which keeps the selectedObject field, the tree selection and the used-by list
 * in step before raising RoleSelected. The filter combo hides top-level nodes whose component does
 * not match, and the right-click menus ask AppStylistSupport to clear or restore roles, then
 * re-highlight. Several entry points do nothing or return false until PopulateRoles has set
 * hasPopulated.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Shared;
using Infragistics.Web.AppStyling.CSS;

namespace Infragistics.Web.AppStyling{
	/// <summary>
	/// Tree of the UI roles with a component filter and a list of the components that use the selected role.
	/// </summary>
	internal class RoleTree : Infragistics.Web.AppStyling.AppStylerDialogDependentControlBase
	{
		#region Event Handlers
		/// <summary>
		/// Event that's raised when a role is selected in the tree.
		/// </summary>
		internal event EventHandler RoleSelected;

		/// <summary>
		/// Called when <see cref="RoleSelected"/> needs to be raised.
		/// </summary>
		protected virtual void OnRoleSelected()
		{
			// The event args carry no data; the new selection is available through SelectedObject.
			if (this.RoleSelected != null)
				this.RoleSelected(this, EventArgs.Empty);
		} 
		#endregion //Event Handlers

		#region Constructor

        /// <summary>
        /// Layout, appearances and event wiring come from InitializeComponent, and InitializeUI
        /// then overrides some of them, so it must run second.
        /// </summary>
        internal RoleTree()
		{
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();

			// Add any constructor code after InitializeComponent call
			//
			this.InitializeUI();
		}
		#endregion //Constructor

		#region Clean up code 

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The toolbars manager was created with this container, so disposing the container
			// releases that manager.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion //Clean up code 

		#region Component Designer generated code

		#region InitializeComponent
		/// <summary>
		/// Designer code: nearly every size, location, text and help setting is read from the
		/// RoleTree resources, so layout changes belong there. It creates the two popup menus and
		/// the root button tools, whose keys (RolePMT, RootRolePMT, RestoreRole, RestoreAll,
		/// ClearRole, ClearAll) are what LocalizeStrings, treRoles_MouseDown and the ToolClick
		/// handler look up, and it wires the AfterSelect, MouseDown, ValueChanged, ToolClick and
		/// LinkClicked handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RoleTree));
			Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override _override2 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool roleContextMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RolePMT");
			Infragistics.Win.UltraWinToolbars.ButtonTool restoreRoleMenuItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearRole");
			Infragistics.Win.UltraWinToolbars.ButtonTool restoreAllMenuItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("RestoreRole");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool rootRoleContextMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RootRolePMT");
			Infragistics.Win.UltraWinToolbars.ButtonTool removeAllMenuItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
			Infragistics.Win.UltraWinToolbars.ButtonTool addAllMenuItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("RestoreAll");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Tool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RestoreRole");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Tool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RestoreAll");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Tool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearRole");
			Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbarsManager1_Tool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			this.treRoles = new Infragistics.Win.UltraWinTree.UltraTree();
			this.pnlFilter = new System.Windows.Forms.Panel();
			this.lblFilterByControl = new Infragistics.Win.Misc.UltraLabel();
			this.cboFilter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.treUsedBy = new Infragistics.Win.UltraWinTree.UltraTree();
			this.grpUsedBy = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.RoleTree_Fill_Panel = new System.Windows.Forms.Panel();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this._RoleTree_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RoleTree_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RoleTree_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RoleTree_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.treRoles)).BeginInit();
			this.pnlFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboFilter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treUsedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpUsedBy)).BeginInit();
			this.grpUsedBy.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.RoleTree_Fill_Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// treRoles
			// 
			this.treRoles.AccessibleDescription = ((string)(resources.GetObject("treRoles.AccessibleDescription")));
			this.treRoles.AccessibleName = ((string)(resources.GetObject("treRoles.AccessibleName")));
			this.treRoles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("treRoles.Anchor")));
			this.treRoles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("treRoles.Dock")));
			this.treRoles.Enabled = ((bool)(resources.GetObject("treRoles.Enabled")));
			this.treRoles.Font = ((System.Drawing.Font)(resources.GetObject("treRoles.Font")));
			this.helpProvider1.SetHelpKeyword(this.treRoles, resources.GetString("treRoles.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.treRoles, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("treRoles.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.treRoles, resources.GetString("treRoles.HelpString"));
			this.treRoles.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.treRoles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("treRoles.ImeMode")));
			this.treRoles.Location = ((System.Drawing.Point)(resources.GetObject("treRoles.Location1")));
			this.treRoles.Name = "treRoles";
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
			appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
			_override1.SelectedNodeAppearance = appearance1;
			this.treRoles.Override = _override1;
			this.treRoles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("treRoles.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.treRoles, ((bool)(resources.GetObject("treRoles.ShowHelp"))));
			this.treRoles.Size = ((System.Drawing.Size)(resources.GetObject("treRoles.Size")));
			this.treRoles.TabIndex = ((int)(resources.GetObject("treRoles.TabIndex")));
			this.treRoles.Visible = ((bool)(resources.GetObject("treRoles.Visible")));
			this.treRoles.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treRoles_AfterSelect);
			this.treRoles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treRoles_MouseDown);
			// 
			// pnlFilter
			// 
			this.pnlFilter.AccessibleDescription = ((string)(resources.GetObject("pnlFilter.AccessibleDescription")));
			this.pnlFilter.AccessibleName = ((string)(resources.GetObject("pnlFilter.AccessibleName")));
			this.pnlFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlFilter.Anchor")));
			this.pnlFilter.AutoScroll = ((bool)(resources.GetObject("pnlFilter.AutoScroll")));
			this.pnlFilter.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlFilter.AutoScrollMargin")));
			this.pnlFilter.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlFilter.AutoScrollMinSize")));
			this.pnlFilter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(203)));
			this.pnlFilter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFilter.BackgroundImage")));
			this.pnlFilter.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lblFilterByControl,
																					this.cboFilter});
			this.pnlFilter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlFilter.Dock")));
			this.pnlFilter.Enabled = ((bool)(resources.GetObject("pnlFilter.Enabled")));
			this.pnlFilter.Font = ((System.Drawing.Font)(resources.GetObject("pnlFilter.Font")));
			this.helpProvider1.SetHelpKeyword(this.pnlFilter, resources.GetString("pnlFilter.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.pnlFilter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlFilter.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.pnlFilter, resources.GetString("pnlFilter.HelpString"));
			this.pnlFilter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlFilter.ImeMode")));
			this.pnlFilter.Location = ((System.Drawing.Point)(resources.GetObject("pnlFilter.Location")));
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlFilter.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.pnlFilter, ((bool)(resources.GetObject("pnlFilter.ShowHelp"))));
			this.pnlFilter.Size = ((System.Drawing.Size)(resources.GetObject("pnlFilter.Size")));
			this.pnlFilter.TabIndex = ((int)(resources.GetObject("pnlFilter.TabIndex")));
			this.pnlFilter.Text = resources.GetString("pnlFilter.Text");
			this.pnlFilter.Visible = ((bool)(resources.GetObject("pnlFilter.Visible")));
			// 
			// lblFilterByControl
			// 
			this.lblFilterByControl.AccessibleDescription = ((string)(resources.GetObject("lblFilterByControl.AccessibleDescription")));
			this.lblFilterByControl.AccessibleName = ((string)(resources.GetObject("lblFilterByControl.AccessibleName")));
			this.lblFilterByControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblFilterByControl.Anchor")));
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance2.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance2.FontData.Name = resources.GetString("resource.Name");
			appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance2.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(68)), ((System.Byte)(73)), ((System.Byte)(119)));
			appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
			appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
			this.lblFilterByControl.Appearance = appearance2;
			this.lblFilterByControl.AutoSize = ((bool)(resources.GetObject("lblFilterByControl.AutoSize")));
			this.lblFilterByControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblFilterByControl.BackgroundImage")));
			this.lblFilterByControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblFilterByControl.Dock")));
			this.lblFilterByControl.Enabled = ((bool)(resources.GetObject("lblFilterByControl.Enabled")));
			this.lblFilterByControl.Font = ((System.Drawing.Font)(resources.GetObject("lblFilterByControl.Font")));
			this.helpProvider1.SetHelpKeyword(this.lblFilterByControl, resources.GetString("lblFilterByControl.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.lblFilterByControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblFilterByControl.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.lblFilterByControl, resources.GetString("lblFilterByControl.HelpString"));
			this.lblFilterByControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblFilterByControl.ImeMode")));
			this.lblFilterByControl.Location = ((System.Drawing.Point)(resources.GetObject("lblFilterByControl.Location")));
			this.lblFilterByControl.Name = "lblFilterByControl";
			this.lblFilterByControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblFilterByControl.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.lblFilterByControl, ((bool)(resources.GetObject("lblFilterByControl.ShowHelp"))));
			this.lblFilterByControl.Size = ((System.Drawing.Size)(resources.GetObject("lblFilterByControl.Size")));
			this.lblFilterByControl.TabIndex = ((int)(resources.GetObject("lblFilterByControl.TabIndex")));
			this.lblFilterByControl.Text = resources.GetString("lblFilterByControl.Text");
			this.lblFilterByControl.Visible = ((bool)(resources.GetObject("lblFilterByControl.Visible")));
			// 
			// cboFilter
			// 
			this.cboFilter.AccessibleDescription = ((string)(resources.GetObject("cboFilter.AccessibleDescription")));
			this.cboFilter.AccessibleName = ((string)(resources.GetObject("cboFilter.AccessibleName")));
			this.cboFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboFilter.Anchor")));
			this.cboFilter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboFilter.BackgroundImage")));
			this.cboFilter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboFilter.Dock")));
			this.cboFilter.Enabled = ((bool)(resources.GetObject("cboFilter.Enabled")));
			this.cboFilter.Font = ((System.Drawing.Font)(resources.GetObject("cboFilter.Font")));
			this.helpProvider1.SetHelpKeyword(this.cboFilter, resources.GetString("cboFilter.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.cboFilter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cboFilter.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.cboFilter, resources.GetString("cboFilter.HelpString"));
			this.cboFilter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboFilter.ImeMode")));
			this.cboFilter.Location = ((System.Drawing.Point)(resources.GetObject("cboFilter.Location")));
			this.cboFilter.Name = "cboFilter";
			this.cboFilter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboFilter.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.cboFilter, ((bool)(resources.GetObject("cboFilter.ShowHelp"))));
			this.cboFilter.Size = ((System.Drawing.Size)(resources.GetObject("cboFilter.Size")));
			this.cboFilter.TabIndex = ((int)(resources.GetObject("cboFilter.TabIndex")));
			this.cboFilter.Text = resources.GetString("cboFilter.Text");
			this.cboFilter.Visible = ((bool)(resources.GetObject("cboFilter.Visible")));
			this.cboFilter.ValueChanged += new System.EventHandler(this.cboFilter_ValueChanged);
			// 
			// treUsedBy
			// 
			this.treUsedBy.AccessibleDescription = ((string)(resources.GetObject("treUsedBy.AccessibleDescription")));
			this.treUsedBy.AccessibleName = ((string)(resources.GetObject("treUsedBy.AccessibleName")));
			this.treUsedBy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("treUsedBy.Anchor")));
			this.treUsedBy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("treUsedBy.Dock")));
			this.treUsedBy.Enabled = ((bool)(resources.GetObject("treUsedBy.Enabled")));
			this.treUsedBy.Font = ((System.Drawing.Font)(resources.GetObject("treUsedBy.Font")));
			this.helpProvider1.SetHelpKeyword(this.treUsedBy, resources.GetString("treUsedBy.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.treUsedBy, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("treUsedBy.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.treUsedBy, resources.GetString("treUsedBy.HelpString"));
			this.treUsedBy.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.treUsedBy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("treUsedBy.ImeMode")));
			this.treUsedBy.Location = ((System.Drawing.Point)(resources.GetObject("treUsedBy.Location1")));
			this.treUsedBy.Name = "treUsedBy";
			_override2.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
			this.treUsedBy.Override = _override2;
			this.treUsedBy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("treUsedBy.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.treUsedBy, ((bool)(resources.GetObject("treUsedBy.ShowHelp"))));
			this.treUsedBy.ShowLines = false;
			this.treUsedBy.ShowRootLines = false;
			this.treUsedBy.Size = ((System.Drawing.Size)(resources.GetObject("treUsedBy.Size")));
			this.treUsedBy.TabIndex = ((int)(resources.GetObject("treUsedBy.TabIndex")));
			this.treUsedBy.Visible = ((bool)(resources.GetObject("treUsedBy.Visible")));
			// 
			// grpUsedBy
			// 
			this.grpUsedBy.AccessibleDescription = ((string)(resources.GetObject("grpUsedBy.AccessibleDescription")));
			this.grpUsedBy.AccessibleName = ((string)(resources.GetObject("grpUsedBy.AccessibleName")));
			this.grpUsedBy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpUsedBy.Anchor")));
			appearance3.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(139)), ((System.Byte)(143)), ((System.Byte)(152)));
			appearance3.BorderColor3DBase = System.Drawing.Color.FromArgb(((System.Byte)(139)), ((System.Byte)(143)), ((System.Byte)(152)));
			appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
			appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
			this.grpUsedBy.Appearance = appearance3;
			this.grpUsedBy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpUsedBy.BackgroundImage")));
			this.grpUsedBy.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Inside;
			appearance4.BackColor = System.Drawing.SystemColors.Control;
			appearance4.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(139)), ((System.Byte)(143)), ((System.Byte)(152)));
			appearance4.BorderColor3DBase = System.Drawing.Color.FromArgb(((System.Byte)(139)), ((System.Byte)(143)), ((System.Byte)(152)));
			appearance4.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
			appearance4.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");
			this.grpUsedBy.ContentAreaAppearance = appearance4;
			this.grpUsedBy.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.ultraExpandableGroupBoxPanel1});
			this.grpUsedBy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpUsedBy.Dock")));
			this.grpUsedBy.Enabled = ((bool)(resources.GetObject("grpUsedBy.Enabled")));
			this.grpUsedBy.ExpandedSize = new System.Drawing.Size(264, 104);
			this.grpUsedBy.ExpansionIndicatorCollapsed = ((System.Drawing.Image)(resources.GetObject("grpUsedBy.ExpansionIndicatorCollapsed")));
			this.grpUsedBy.ExpansionIndicatorExpanded = ((System.Drawing.Image)(resources.GetObject("grpUsedBy.ExpansionIndicatorExpanded")));
			this.grpUsedBy.Font = ((System.Drawing.Font)(resources.GetObject("grpUsedBy.Font")));
			appearance5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(139)), ((System.Byte)(143)), ((System.Byte)(152)));
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(139)), ((System.Byte)(143)), ((System.Byte)(152)));
			appearance5.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(139)), ((System.Byte)(143)), ((System.Byte)(152)));
			appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance5.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
			appearance5.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
			appearance5.FontData.Name = resources.GetString("resource.Name1");
			appearance5.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
			appearance5.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
			appearance5.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
			appearance5.ForeColor = System.Drawing.Color.White;
			appearance5.TextHAlignAsString = resources.GetString("appearance5.TextHAlignAsString");
			appearance5.TextVAlignAsString = resources.GetString("appearance5.TextVAlignAsString");
			this.grpUsedBy.HeaderAppearance = appearance5;
			this.grpUsedBy.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
			this.grpUsedBy.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Top;
			this.helpProvider1.SetHelpKeyword(this.grpUsedBy, resources.GetString("grpUsedBy.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.grpUsedBy, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpUsedBy.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.grpUsedBy, resources.GetString("grpUsedBy.HelpString"));
			this.grpUsedBy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpUsedBy.ImeMode")));
			this.grpUsedBy.Location = ((System.Drawing.Point)(resources.GetObject("grpUsedBy.Location")));
			this.grpUsedBy.Name = "grpUsedBy";
			this.grpUsedBy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpUsedBy.RightToLeft")));
			this.grpUsedBy.ShowFocus = false;
			this.helpProvider1.SetShowHelp(this.grpUsedBy, ((bool)(resources.GetObject("grpUsedBy.ShowHelp"))));
			this.grpUsedBy.Size = ((System.Drawing.Size)(resources.GetObject("grpUsedBy.Size")));
			this.grpUsedBy.TabIndex = ((int)(resources.GetObject("grpUsedBy.TabIndex")));
			this.grpUsedBy.Text = resources.GetString("grpUsedBy.Text");
			this.grpUsedBy.UseAppStyling = false;
			this.grpUsedBy.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Windows;
			this.grpUsedBy.Visible = ((bool)(resources.GetObject("grpUsedBy.Visible")));
			this.grpUsedBy.WrapText = false;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.AccessibleDescription = ((string)(resources.GetObject("ultraExpandableGroupBoxPanel1.AccessibleDescription")));
			this.ultraExpandableGroupBoxPanel1.AccessibleName = ((string)(resources.GetObject("ultraExpandableGroupBoxPanel1.AccessibleName")));
			this.ultraExpandableGroupBoxPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraExpandableGroupBoxPanel1.Anchor")));
			this.ultraExpandableGroupBoxPanel1.AutoScroll = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScroll")));
			this.ultraExpandableGroupBoxPanel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScrollMargin")));
			this.ultraExpandableGroupBoxPanel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScrollMinSize")));
			this.ultraExpandableGroupBoxPanel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																										this.treUsedBy});
			this.ultraExpandableGroupBoxPanel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraExpandableGroupBoxPanel1.Dock")));
			this.ultraExpandableGroupBoxPanel1.Enabled = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.Enabled")));
			this.ultraExpandableGroupBoxPanel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraExpandableGroupBoxPanel1.Font")));
			this.helpProvider1.SetHelpKeyword(this.ultraExpandableGroupBoxPanel1, resources.GetString("ultraExpandableGroupBoxPanel1.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.ultraExpandableGroupBoxPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExpandableGroupBoxPanel1.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.ultraExpandableGroupBoxPanel1, resources.GetString("ultraExpandableGroupBoxPanel1.HelpString"));
			this.ultraExpandableGroupBoxPanel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraExpandableGroupBoxPanel1.ImeMode")));
			this.ultraExpandableGroupBoxPanel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraExpandableGroupBoxPanel1.Location")));
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraExpandableGroupBoxPanel1.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.ultraExpandableGroupBoxPanel1, ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.ShowHelp"))));
			this.ultraExpandableGroupBoxPanel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.Size")));
			this.ultraExpandableGroupBoxPanel1.TabIndex = ((int)(resources.GetObject("ultraExpandableGroupBoxPanel1.TabIndex")));
			this.ultraExpandableGroupBoxPanel1.Text = resources.GetString("ultraExpandableGroupBoxPanel1.Text");
			this.ultraExpandableGroupBoxPanel1.Visible = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.Visible")));
			// 
			// splitter2
			// 
			this.splitter2.AccessibleDescription = ((string)(resources.GetObject("splitter2.AccessibleDescription")));
			this.splitter2.AccessibleName = ((string)(resources.GetObject("splitter2.AccessibleName")));
			this.splitter2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter2.Anchor")));
			this.splitter2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter2.BackgroundImage")));
			this.splitter2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter2.Dock")));
			this.splitter2.Enabled = ((bool)(resources.GetObject("splitter2.Enabled")));
			this.splitter2.Font = ((System.Drawing.Font)(resources.GetObject("splitter2.Font")));
			this.helpProvider1.SetHelpKeyword(this.splitter2, resources.GetString("splitter2.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.splitter2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitter2.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.splitter2, resources.GetString("splitter2.HelpString"));
			this.splitter2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter2.ImeMode")));
			this.splitter2.Location = ((System.Drawing.Point)(resources.GetObject("splitter2.Location")));
			this.splitter2.MinExtra = ((int)(resources.GetObject("splitter2.MinExtra")));
			this.splitter2.MinSize = ((int)(resources.GetObject("splitter2.MinSize")));
			this.splitter2.Name = "splitter2";
			this.splitter2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter2.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.splitter2, ((bool)(resources.GetObject("splitter2.ShowHelp"))));
			this.splitter2.Size = ((System.Drawing.Size)(resources.GetObject("splitter2.Size")));
			this.splitter2.TabIndex = ((int)(resources.GetObject("splitter2.TabIndex")));
			this.splitter2.TabStop = false;
			this.splitter2.Visible = ((bool)(resources.GetObject("splitter2.Visible")));
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			appearance6.BackColor = System.Drawing.Color.White;
			appearance6.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance6.TextHAlignAsString = resources.GetString("appearance6.TextHAlignAsString");
			appearance6.TextVAlignAsString = resources.GetString("appearance6.TextVAlignAsString");
			this.ultraToolbarsManager1.MenuSettings.Appearance = appearance6;
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance7.BorderColor = System.Drawing.Color.Transparent;
			appearance7.ForeColor = System.Drawing.Color.White;
			appearance7.TextHAlignAsString = resources.GetString("appearance7.TextHAlignAsString");
			appearance7.TextVAlignAsString = resources.GetString("appearance7.TextVAlignAsString");
			this.ultraToolbarsManager1.MenuSettings.HotTrackAppearance = appearance7;
			appearance8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(204)), ((System.Byte)(204)));
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(243)), ((System.Byte)(246)));
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.TextHAlignAsString = resources.GetString("appearance8.TextHAlignAsString");
			appearance8.TextVAlignAsString = resources.GetString("appearance8.TextVAlignAsString");
			this.ultraToolbarsManager1.MenuSettings.IconAreaAppearance = appearance8;
			this.ultraToolbarsManager1.MenuSettings.SideStripText = ((string)(resources.GetObject("ultraToolbarsManager1.MenuSettings.SideStripText")));
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			roleContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																								restoreRoleMenuItem,
																								restoreAllMenuItem});
                      	                      	
			rootRoleContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																									removeAllMenuItem,
																									addAllMenuItem});
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										roleContextMenu,
																										rootRoleContextMenu,
																										ultraToolbarsManager1_Tool9,
																										ultraToolbarsManager1_Tool10,
																										ultraToolbarsManager1_Tool11,
																										ultraToolbarsManager1_Tool12});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// RoleTree_Fill_Panel
			// 
			this.RoleTree_Fill_Panel.AccessibleDescription = ((string)(resources.GetObject("RoleTree_Fill_Panel.AccessibleDescription")));
			this.RoleTree_Fill_Panel.AccessibleName = ((string)(resources.GetObject("RoleTree_Fill_Panel.AccessibleName")));
			this.RoleTree_Fill_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("RoleTree_Fill_Panel.Anchor")));
			this.RoleTree_Fill_Panel.AutoScroll = ((bool)(resources.GetObject("RoleTree_Fill_Panel.AutoScroll")));
			this.RoleTree_Fill_Panel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("RoleTree_Fill_Panel.AutoScrollMargin")));
			this.RoleTree_Fill_Panel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("RoleTree_Fill_Panel.AutoScrollMinSize")));
			this.RoleTree_Fill_Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RoleTree_Fill_Panel.BackgroundImage")));
			this.RoleTree_Fill_Panel.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.splitter2,
																							  this.grpUsedBy,
																							  this.treRoles,
																							  this.pnlFilter,
																							  this.ultraFormattedLinkLabel1});
			this.RoleTree_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.RoleTree_Fill_Panel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("RoleTree_Fill_Panel.Dock")));
			this.RoleTree_Fill_Panel.Enabled = ((bool)(resources.GetObject("RoleTree_Fill_Panel.Enabled")));
			this.RoleTree_Fill_Panel.Font = ((System.Drawing.Font)(resources.GetObject("RoleTree_Fill_Panel.Font")));
			this.helpProvider1.SetHelpKeyword(this.RoleTree_Fill_Panel, resources.GetString("RoleTree_Fill_Panel.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.RoleTree_Fill_Panel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("RoleTree_Fill_Panel.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.RoleTree_Fill_Panel, resources.GetString("RoleTree_Fill_Panel.HelpString"));
			this.RoleTree_Fill_Panel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("RoleTree_Fill_Panel.ImeMode")));
			this.RoleTree_Fill_Panel.Location = ((System.Drawing.Point)(resources.GetObject("RoleTree_Fill_Panel.Location")));
			this.RoleTree_Fill_Panel.Name = "RoleTree_Fill_Panel";
			this.RoleTree_Fill_Panel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("RoleTree_Fill_Panel.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.RoleTree_Fill_Panel, ((bool)(resources.GetObject("RoleTree_Fill_Panel.ShowHelp"))));
			this.RoleTree_Fill_Panel.Size = ((System.Drawing.Size)(resources.GetObject("RoleTree_Fill_Panel.Size")));
			this.RoleTree_Fill_Panel.TabIndex = ((int)(resources.GetObject("RoleTree_Fill_Panel.TabIndex")));
			this.RoleTree_Fill_Panel.Text = resources.GetString("RoleTree_Fill_Panel.Text");
			this.RoleTree_Fill_Panel.Visible = ((bool)(resources.GetObject("RoleTree_Fill_Panel.Visible")));
			// 
			// ultraFormattedLinkLabel1
			// 
			this.ultraFormattedLinkLabel1.AccessibleDescription = ((string)(resources.GetObject("ultraFormattedLinkLabel1.AccessibleDescription")));
			this.ultraFormattedLinkLabel1.AccessibleName = ((string)(resources.GetObject("ultraFormattedLinkLabel1.AccessibleName")));
			this.ultraFormattedLinkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraFormattedLinkLabel1.Anchor")));
			appearance9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance9.TextHAlignAsString = resources.GetString("appearance9.TextHAlignAsString");
			appearance9.TextVAlignAsString = resources.GetString("appearance9.TextVAlignAsString");
			this.ultraFormattedLinkLabel1.Appearance = appearance9;
			this.ultraFormattedLinkLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraFormattedLinkLabel1.Dock")));
			this.ultraFormattedLinkLabel1.Enabled = ((bool)(resources.GetObject("ultraFormattedLinkLabel1.Enabled")));
			this.helpProvider1.SetHelpKeyword(this.ultraFormattedLinkLabel1, resources.GetString("ultraFormattedLinkLabel1.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.ultraFormattedLinkLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraFormattedLinkLabel1.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.ultraFormattedLinkLabel1, resources.GetString("ultraFormattedLinkLabel1.HelpString"));
			this.ultraFormattedLinkLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraFormattedLinkLabel1.ImeMode")));
			appearance10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance10.TextHAlignAsString = resources.GetString("appearance10.TextHAlignAsString");
			appearance10.TextVAlignAsString = resources.GetString("appearance10.TextVAlignAsString");
			this.ultraFormattedLinkLabel1.LinkAppearance = appearance10;
			this.ultraFormattedLinkLabel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraFormattedLinkLabel1.Location1")));
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraFormattedLinkLabel1.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.ultraFormattedLinkLabel1, ((bool)(resources.GetObject("ultraFormattedLinkLabel1.ShowHelp"))));
			this.ultraFormattedLinkLabel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraFormattedLinkLabel1.Size")));
			this.ultraFormattedLinkLabel1.TabIndex = ((int)(resources.GetObject("ultraFormattedLinkLabel1.TabIndex")));
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.HyperlinkText;
			this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
			this.ultraFormattedLinkLabel1.Visible = ((bool)(resources.GetObject("ultraFormattedLinkLabel1.Visible")));
			this.ultraFormattedLinkLabel1.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.formattedLinkEditor_LinkClicked);
			// 
			// _RoleTree_Toolbars_Dock_Area_Left
			// 
			this._RoleTree_Toolbars_Dock_Area_Left.AccessibleDescription = ((string)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Left.AccessibleDescription")));
			this._RoleTree_Toolbars_Dock_Area_Left.AccessibleName = ((string)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Left.AccessibleName")));
			this._RoleTree_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RoleTree_Toolbars_Dock_Area_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Left.Anchor")));
			this._RoleTree_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._RoleTree_Toolbars_Dock_Area_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Left.BackgroundImage")));
			this._RoleTree_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._RoleTree_Toolbars_Dock_Area_Left.Enabled = ((bool)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Left.Enabled")));
			this._RoleTree_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this.helpProvider1.SetHelpKeyword(this._RoleTree_Toolbars_Dock_Area_Left, resources.GetString("_RoleTree_Toolbars_Dock_Area_Left.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this._RoleTree_Toolbars_Dock_Area_Left, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Left.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this._RoleTree_Toolbars_Dock_Area_Left, resources.GetString("_RoleTree_Toolbars_Dock_Area_Left.HelpString"));
			this._RoleTree_Toolbars_Dock_Area_Left.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Left.ImeMode")));
			this._RoleTree_Toolbars_Dock_Area_Left.Location = ((System.Drawing.Point)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Left.Location")));
			this._RoleTree_Toolbars_Dock_Area_Left.Name = "_RoleTree_Toolbars_Dock_Area_Left";
			this._RoleTree_Toolbars_Dock_Area_Left.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Left.RightToLeft")));
			this.helpProvider1.SetShowHelp(this._RoleTree_Toolbars_Dock_Area_Left, ((bool)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Left.ShowHelp"))));
			this._RoleTree_Toolbars_Dock_Area_Left.Size = ((System.Drawing.Size)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Left.Size")));
			this._RoleTree_Toolbars_Dock_Area_Left.Text = resources.GetString("_RoleTree_Toolbars_Dock_Area_Left.Text");
			this._RoleTree_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			this._RoleTree_Toolbars_Dock_Area_Left.Visible = ((bool)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Left.Visible")));
			// 
			// _RoleTree_Toolbars_Dock_Area_Right
			// 
			this._RoleTree_Toolbars_Dock_Area_Right.AccessibleDescription = ((string)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Right.AccessibleDescription")));
			this._RoleTree_Toolbars_Dock_Area_Right.AccessibleName = ((string)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Right.AccessibleName")));
			this._RoleTree_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RoleTree_Toolbars_Dock_Area_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Right.Anchor")));
			this._RoleTree_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._RoleTree_Toolbars_Dock_Area_Right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Right.BackgroundImage")));
			this._RoleTree_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._RoleTree_Toolbars_Dock_Area_Right.Enabled = ((bool)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Right.Enabled")));
			this._RoleTree_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this.helpProvider1.SetHelpKeyword(this._RoleTree_Toolbars_Dock_Area_Right, resources.GetString("_RoleTree_Toolbars_Dock_Area_Right.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this._RoleTree_Toolbars_Dock_Area_Right, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Right.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this._RoleTree_Toolbars_Dock_Area_Right, resources.GetString("_RoleTree_Toolbars_Dock_Area_Right.HelpString"));
			this._RoleTree_Toolbars_Dock_Area_Right.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Right.ImeMode")));
			this._RoleTree_Toolbars_Dock_Area_Right.Location = ((System.Drawing.Point)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Right.Location")));
			this._RoleTree_Toolbars_Dock_Area_Right.Name = "_RoleTree_Toolbars_Dock_Area_Right";
			this._RoleTree_Toolbars_Dock_Area_Right.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Right.RightToLeft")));
			this.helpProvider1.SetShowHelp(this._RoleTree_Toolbars_Dock_Area_Right, ((bool)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Right.ShowHelp"))));
			this._RoleTree_Toolbars_Dock_Area_Right.Size = ((System.Drawing.Size)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Right.Size")));
			this._RoleTree_Toolbars_Dock_Area_Right.Text = resources.GetString("_RoleTree_Toolbars_Dock_Area_Right.Text");
			this._RoleTree_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			this._RoleTree_Toolbars_Dock_Area_Right.Visible = ((bool)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Right.Visible")));
			// 
			// _RoleTree_Toolbars_Dock_Area_Top
			// 
			this._RoleTree_Toolbars_Dock_Area_Top.AccessibleDescription = ((string)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Top.AccessibleDescription")));
			this._RoleTree_Toolbars_Dock_Area_Top.AccessibleName = ((string)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Top.AccessibleName")));
			this._RoleTree_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RoleTree_Toolbars_Dock_Area_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Top.Anchor")));
			this._RoleTree_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._RoleTree_Toolbars_Dock_Area_Top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Top.BackgroundImage")));
			this._RoleTree_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._RoleTree_Toolbars_Dock_Area_Top.Enabled = ((bool)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Top.Enabled")));
			this._RoleTree_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this.helpProvider1.SetHelpKeyword(this._RoleTree_Toolbars_Dock_Area_Top, resources.GetString("_RoleTree_Toolbars_Dock_Area_Top.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this._RoleTree_Toolbars_Dock_Area_Top, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Top.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this._RoleTree_Toolbars_Dock_Area_Top, resources.GetString("_RoleTree_Toolbars_Dock_Area_Top.HelpString"));
			this._RoleTree_Toolbars_Dock_Area_Top.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Top.ImeMode")));
			this._RoleTree_Toolbars_Dock_Area_Top.Location = ((System.Drawing.Point)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Top.Location")));
			this._RoleTree_Toolbars_Dock_Area_Top.Name = "_RoleTree_Toolbars_Dock_Area_Top";
			this._RoleTree_Toolbars_Dock_Area_Top.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Top.RightToLeft")));
			this.helpProvider1.SetShowHelp(this._RoleTree_Toolbars_Dock_Area_Top, ((bool)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Top.ShowHelp"))));
			this._RoleTree_Toolbars_Dock_Area_Top.Size = ((System.Drawing.Size)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Top.Size")));
			this._RoleTree_Toolbars_Dock_Area_Top.Text = resources.GetString("_RoleTree_Toolbars_Dock_Area_Top.Text");
			this._RoleTree_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			this._RoleTree_Toolbars_Dock_Area_Top.Visible = ((bool)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Top.Visible")));
			// 
			// _RoleTree_Toolbars_Dock_Area_Bottom
			// 
			this._RoleTree_Toolbars_Dock_Area_Bottom.AccessibleDescription = ((string)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Bottom.AccessibleDescription")));
			this._RoleTree_Toolbars_Dock_Area_Bottom.AccessibleName = ((string)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Bottom.AccessibleName")));
			this._RoleTree_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RoleTree_Toolbars_Dock_Area_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Bottom.Anchor")));
			this._RoleTree_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._RoleTree_Toolbars_Dock_Area_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Bottom.BackgroundImage")));
			this._RoleTree_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._RoleTree_Toolbars_Dock_Area_Bottom.Enabled = ((bool)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Bottom.Enabled")));
			this._RoleTree_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.helpProvider1.SetHelpKeyword(this._RoleTree_Toolbars_Dock_Area_Bottom, resources.GetString("_RoleTree_Toolbars_Dock_Area_Bottom.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this._RoleTree_Toolbars_Dock_Area_Bottom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Bottom.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this._RoleTree_Toolbars_Dock_Area_Bottom, resources.GetString("_RoleTree_Toolbars_Dock_Area_Bottom.HelpString"));
			this._RoleTree_Toolbars_Dock_Area_Bottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Bottom.ImeMode")));
			this._RoleTree_Toolbars_Dock_Area_Bottom.Location = ((System.Drawing.Point)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Bottom.Location")));
			this._RoleTree_Toolbars_Dock_Area_Bottom.Name = "_RoleTree_Toolbars_Dock_Area_Bottom";
			this._RoleTree_Toolbars_Dock_Area_Bottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Bottom.RightToLeft")));
			this.helpProvider1.SetShowHelp(this._RoleTree_Toolbars_Dock_Area_Bottom, ((bool)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Bottom.ShowHelp"))));
			this._RoleTree_Toolbars_Dock_Area_Bottom.Size = ((System.Drawing.Size)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Bottom.Size")));
			this._RoleTree_Toolbars_Dock_Area_Bottom.Text = resources.GetString("_RoleTree_Toolbars_Dock_Area_Bottom.Text");
			this._RoleTree_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			this._RoleTree_Toolbars_Dock_Area_Bottom.Visible = ((bool)(resources.GetObject("_RoleTree_Toolbars_Dock_Area_Bottom.Visible")));
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = resources.GetString("helpProvider1.HelpNamespace");
			// 
			// RoleTree
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.RoleTree_Fill_Panel,
																		  this._RoleTree_Toolbars_Dock_Area_Left,
																		  this._RoleTree_Toolbars_Dock_Area_Right,
																		  this._RoleTree_Toolbars_Dock_Area_Top,
																		  this._RoleTree_Toolbars_Dock_Area_Bottom});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "RoleTree";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.treRoles)).EndInit();
			this.pnlFilter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cboFilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treUsedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpUsedBy)).EndInit();
			this.grpUsedBy.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.RoleTree_Fill_Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion //Component Designer generated code

		#region Initialization
		private void InitializeUI()
		{
			// Docking the tree to fill and bringing it to the front makes it take whatever space
			// the docked filter panel, splitter and used-by group leave, since WinForms docks the
			// front-most control last.
			this.treRoles.Dock = DockStyle.Fill;
			this.treRoles.BringToFront();

			// Set normalizing properties.
			//
			this.treRoles.Override.SelectionType = SelectType.Single;
			// Keeps the selected role highlighted after the tree loses focus.
			this.treRoles.HideSelection = false;
			this.treRoles.ScrollBounds = ScrollBounds.ScrollToLastItem;
			this.treRoles.Override.NodeSpacingBefore = 1;
			this.treRoles.Override.NodeSpacingAfter = 1;
			this.treRoles.Override.ReserveImageSpace = DefaultableBoolean.True;
			// Used-by nodes are shown through the formatted link label, whose LinkClicked handler
			// turns a click on a component name into a selection in the role tree.
			this.treUsedBy.Override.EditorControl = this.ultraFormattedLinkLabel1;
			this.treUsedBy.ScrollBounds = ScrollBounds.ScrollToLastItem;
		} 
		#endregion //Initialization
		
		#region Helpers

		#region ClearFilter

		private void ClearFilter()
		{
			// Batches all visibility and enabled changes into a single repaint.
			this.treRoles.BeginUpdate();
			try
			{
				this.ClearFilter(this.uiRolesNode.Nodes);
			}
			finally
			{
				this.treRoles.EndUpdate();
			}
		}

		/// <summary>
		/// Works only on the direct children of the UI roles root; deeper role nodes need no reset
		/// because FilterTree never hides them, they only follow their parent.
		/// </summary>
		private void ClearFilter(TreeNodesCollection nodes)
		{
			// With no style set selected, every handled top-level node starts disabled; a
			// ComponentRoleInfo tag then replaces that with its own Enabled flag, so only nodes
			// with another tag or none keep the style-set-based state.
			StyleSetSettings selectedStyleSet = null;
			if (this.AppStylistSupport != null)
				selectedStyleSet = this.AppStylistSupport.SelectedStyleSet;

			foreach (UltraTreeNode node in nodes)
			{
				string key = node.Key;
				// Nodes with the three grouping keys are left untouched by both ClearFilter and
				// FilterTree.
				if (key != RoleTree.AllComponentsNodeKey && 
					key != RoleTree.InboxComponentsNodeKey && 
					key != RoleTree.InfragisticsComponentsNodeKey)
				{
					node.Enabled = (selectedStyleSet != null);
					ComponentRoleInfo componentRoleInfo = node.Tag as ComponentRoleInfo;
					if (componentRoleInfo != null)
					{
						// Collapsing a disabled component node keeps its child roles out of view
						// while it cannot be used.
						if (!componentRoleInfo.Enabled)
							node.Expanded = false;

						node.Enabled = componentRoleInfo.Enabled;
						// Brings back nodes that an earlier FilterTree hid.
						node.Visible = true;
					}
				}
			}
		} 
		#endregion //ClearFilter

		#region FilterBy

		/// <summary>
		/// Acts as a toggle. Asking for the component the combo already shows (compared
		/// case-insensitively) resets it to Show All at index 0, and a name with no exact entry
		/// leaves the filter as it is. For example, with UltraGrid selected, FilterBy("ultragrid")
		/// shows all again. The tree itself is refiltered by the combo's ValueChanged handler.
		/// </summary>
		internal void FilterBy(string componentRoleName)
		{
			if (this.cboFilter.Text.ToLower() != componentRoleName.ToLower())
			{
				int index = this.cboFilter.FindStringExact(componentRoleName);
				if (index == -1)
					return;
				this.cboFilter.SelectedIndex = index;
			}
			else
				this.cboFilter.SelectedIndex = 0;
		}
		#endregion //FilterBy

		#region FilterTree

		private void FilterTree(ComponentRoleInfo filterComponentRoleInfo)
		{
			this.treRoles.BeginUpdate();
			try
			{
				this.FilterTree(filterComponentRoleInfo, this.uiRolesNode.Nodes);
			}
			finally
			{
				this.treRoles.EndUpdate();
			}
		}

		/// <summary>
		/// Like ClearFilter, this touches only the direct children of the UI roles root, so a
		/// component's child roles are shown or hidden together with their parent node.
		/// </summary>
		private void FilterTree(ComponentRoleInfo filterComponentRoleInfo, TreeNodesCollection nodes)
		{
			StyleSetSettings selectedStyleSet = null;
			if (this.AppStylistSupport != null)
				selectedStyleSet = this.AppStylistSupport.SelectedStyleSet;
				
			foreach (UltraTreeNode node in nodes)
			{
				string key = node.Key;
				if (key != RoleTree.AllComponentsNodeKey && 
					key != RoleTree.InboxComponentsNodeKey &&
					key != RoleTree.InfragisticsComponentsNodeKey)
				{
					// Any result other than "not used" shows the node; its Enabled state is left
					// as ClearFilter or population set it.
					switch (this.IsRoleUsedByComponent(filterComponentRoleInfo, node.Tag))
					{
						case RoleComponentUsage.RoleIsNotUsedByComponent:
							node.Visible = false;
							break;
						case RoleComponentUsage.RoleIsUsedByComponent:
							node.Visible = true;
							break;
						case RoleComponentUsage.RoleIsUsedBySharedObjectUsedByComponent:
							node.Visible = true;
							break;
					}
				}
			}
		}

		/// <summary>
		/// Top-level nodes built by PopulateRoles carry a ComponentRoleInfo or no tag. A null tag
		/// counts as used, so untagged nodes stay visible under every filter, and a component
		/// counts only when its name equals the filter's name exactly, case-sensitively. A RoleNode
		/// counts when its top-level role's supported list names the filter component, or when it
		/// is the Shared role or a child of it, but only if that list exists at all.
		/// </summary>
		private RoleComponentUsage IsRoleUsedByComponent(ComponentRoleInfo filterComponentRoleInfo, object roleInfo)
		{
			if (roleInfo is RoleNode)
			{
				RoleNode roleNode = (RoleNode)roleInfo;
				ArrayList supportedComponents = this.GetSupportedComponentsList((RoleNode)roleInfo);
				if (supportedComponents != null)
				{
					string name = roleNode.Name;
					if (supportedComponents.Contains(filterComponentRoleInfo.Name) || 
						name == "Shared" || 
						(roleNode.Parent != null && roleNode.Parent.Name == "Shared"))
						return RoleComponentUsage.RoleIsUsedByComponent;
				}
			}
			else if (roleInfo is ComponentRoleInfo)
			{
				ComponentRoleInfo componentRoleInfo = (ComponentRoleInfo)roleInfo;
				if (string.Compare(componentRoleInfo.Name, filterComponentRoleInfo.Name, false) == 0)
					return RoleComponentUsage.RoleIsUsedByComponent;
			}
			else if (roleInfo == null)
				return RoleComponentUsage.RoleIsUsedByComponent;

			return RoleComponentUsage.RoleIsNotUsedByComponent;
		}
		#endregion //FilterTree

		#region FindTreeNode

		/// <summary>
		/// Returns the <see cref="UltraTreeNode"/> associated with the specified object. Note: this returns the 
		/// first instance that matches since it is possible for both a role and a control to have the same name.
		/// </summary>
		/// <remarks>
		/// <p class="body">The object to locate can be one of several possible types. They are as follows:
		/// <ul class="body">
		/// <li><see cref="ComponentRoleInfo"/></li>
		/// <li><see cref="RoleNode"/></li>
		/// </ul>
		/// </p>
		/// </remarks>
		/// <param name="selectedObject" >Object object to look for.</param>
		/// <returns>An <see cref="UltraTreeNode"/> object.</returns>
		private UltraTreeNode FindTreeNode(object selectedObject)
		{
			// If the treeview hasn't been populated yet just return null
			//
			if(!this.hasPopulated)
				return null;
			
			// Role and component objects are searched under the UI roles root and the grouping key
			// strings under componentRolesNode; any other type yields null.
			TreeNodesCollection nodes = null;
			if (selectedObject is RoleNode)
				nodes = this.uiRolesNode.Nodes;
			else if (selectedObject is ComponentRoleInfo)
				nodes = this.uiRolesNode.Nodes;
			else if (selectedObject == null)
				return null;
			else if (selectedObject is string)
			{
				string key = (string)selectedObject;
				if (key == RoleTree.AllComponentsNodeKey ||
                    key == RoleTree.InboxComponentsNodeKey ||
					key == RoleTree.InfragisticsComponentsNodeKey)
					nodes = this.componentRolesNode.Nodes;
			}

			if (nodes == null)
				return null;

			return this.FindTreeNode(selectedObject, nodes);
		}
		
		/// <summary>
		/// Returns the part of the <see cref="UltraTreeNode"/> hierarchy that has a <see cref="UltraTreeNode.Tag"/> equal to the <paramref name="roleNode"/> specified.
		/// </summary>
		/// <remarks> 
		/// <p>
		/// The object to locate can be one of several possible types. They are as follows:
		/// <ul>
		/// <li><see cref="ComponentRoleInfo"/>
		/// </li>
		/// <li><see cref="RoleNode"/>
		/// </li>
		/// </ul>
		/// </p>
		/// </remarks>
		/// <param name="roleNode" >Returns the node in hierarchy of tree with a tag equal to specified role node.</param>
		/// <param name="nodes" >The nodes in the hierarchy to look though.</param>
		/// <returns>An <see cref="UltraTreeNode"/></returns>
		private UltraTreeNode FindTreeNode(object roleNode, TreeNodesCollection nodes)
		{
			// Depth-first, parent before children, matching by reference. A rebuilt model object
			// with the same name is therefore not found until UpdateReferences has rebound the
			// tags.
			foreach(UltraTreeNode node in nodes)
			{
				if (node.Tag == roleNode)
					return node;

				UltraTreeNode node2 = this.FindTreeNode(roleNode, node.Nodes);
				if (node2 != null)
					return node2;
			}
			return null;
		}

		/// <summary>
		/// Return the <see cref="UltraTreeNode"/> for the specified control.
		/// </summary>
		/// <param name="name">Control name</param>
		/// <returns>And <see cref="UltraTreeNode"/> for the specified control name.</returns>
		private UltraTreeNode FindComponentRoleNode(string name)
		{
			// Component role nodes are the first-level nodes under uiRolesNode unless
			// componentRolesNode has been set.
			UltraTreeNode rootNode = this.componentRolesNode != null ? this.componentRolesNode : this.uiRolesNode;
			if (rootNode == null)
				return null;
			
			return this.FindComponentRoleNode(name, rootNode.Nodes);
		}

		/// <summary>
		/// Matches the exact, case-sensitive name on ComponentRoleInfo tags anywhere in the subtree
		/// and returns the first hit in depth-first order.
		/// </summary>
		private UltraTreeNode FindComponentRoleNode(string name, TreeNodesCollection nodes)
		{
			foreach (UltraTreeNode node in nodes)
			{
				ComponentRoleInfo crn = node.Tag as ComponentRoleInfo;
				if (crn != null && crn.Name == name)
					return node;

				UltraTreeNode node2 = this.FindComponentRoleNode(name, node.Nodes);
				if (node2 != null)
					return node2;

			}
			return null;
		}

		/// <summary>
		/// Return the <see cref="UltraTreeNode"/> for the specified role name.
		/// </summary>
		/// <param name="name"> Role name.</param>
		/// <returns>An <see cref="UltraTreeNode"/></returns>
		private UltraTreeNode FindUIRoleNode(string name)
		{
			// Searches every level under the UI roles root and returns the first RoleNode with
			// that name, so a child role sharing its name with one under another parent can shadow
			// it; SelectUIRole with a parent name narrows the search to avoid that.
			return this.FindUIRoleNode(name, this.uiRolesNode.Nodes);
		}
		private UltraTreeNode FindUIRoleNode(string name, TreeNodesCollection nodes)
		{
			foreach (UltraTreeNode node in nodes)
			{
				RoleNode rn = node.Tag as RoleNode;
				if (rn != null && rn.Name == name)
					return node;

				UltraTreeNode node2 = this.FindUIRoleNode(name, node.Nodes);
				if (node2 != null)
					return node2;
			}
			return null;
		} 
		#endregion //FindTreeNode

		#region GetComponentRoleFilterState

		/// <summary>
		/// A component counts as filtered out both when it has no node and when the current filter
		/// has hidden its node.
		/// </summary>
		internal ComponentRoleFilterState GetComponentRoleFilterState(string name)
		{
			UltraTreeNode node = this.FindComponentRoleNode(name);
			if (node == null)
				return ComponentRoleFilterState.FilteredOut;
			else if (!node.Visible)
				return ComponentRoleFilterState.FilteredOut;

			return ComponentRoleFilterState.Available;
		}
		#endregion //GetComponentRoleFilterState

		#region GetCurrentContext
		/// <summary>
		/// Returns the context of the currently selected object.
		/// </summary>
		/// <returns>The <see cref="RoleExplorerContext"/>.</returns>
		internal RoleExplorerContext GetCurrentContext()
		{
			return this.GetContext(this.selectedObject);
		}
		#endregion //GetCurrentContext
		
		
		#region GetContext
		/// <summary>
		/// Gets the context of the object specified
		/// </summary>
		/// <param name="role">The object to get the context for.</param>
		/// <returns>An enumeration specifying the context or <b>RoleExplorerContext.None</b> if the object does not have a specific context.</returns>

		internal RoleExplorerContext GetContext(object role)
		{
			// This classification drives PopulateUsedByList, DoesRoleHaveSettings and
			// UpdateReferences.
			return Utils.GetRoleContext(role);
		}
		#endregion //GetContext

		#region GetRoleImage
		internal Image GetRoleImage(object role, string key)
		{
			return Utils.GetRoleImage(role, key);
		}
		#endregion //GetRoleImage

		#region GetSelectedNode
		/// <summary>
		/// Returns the <see cref="UltraTreeNode"/> that has been selected.
		/// </summary>
		/// <returns>An <see cref="UltraTreeNode"/>.</returns>
		private UltraTreeNode GetSelectedNode()
		{
			// Prefers the selection and falls back to the active node, which can be set without
			// being selected.
			if (this.treRoles.SelectedNodes.Count > 0)
				return this.treRoles.SelectedNodes[0];
			return this.treRoles.ActiveNode;
		}
		#endregion //GetSelectedNode

		#region GetSelectedObjectName
		/// <summary>
		/// Returns the name of the selected object in the tree.
		/// </summary>
		/// <returns></returns>
		internal string GetSelectedObjectName()
		{
			// Returns the display text, which for nodes built by PopulateRoles is the role or
			// component name.
			if (this.treRoles.SelectedNodes.Count == 0)
				return null;

			return this.treRoles.SelectedNodes[0].Text;
		}
		#endregion //GetSelectedObjectName

		#region GetSelectedObjectDescription
		/// <summary>
		/// Returns the description of the selected object on the tree.
		/// </summary>
		/// <returns>A string containing the object description.</returns>
		internal string GetSelectedObjectDescription()
		{
			// Return null if there is no selected object
			//
			if( null == this.SelectedObject )
				return null;

			// Only UI roles have a description; components, strings and any other object give
			// null.
			if (this.SelectedObject is RoleNode)
                return ((RoleNode)this.SelectedObject).Description;

			if (this.SelectedObject is ComponentRoleInfo)
				return null;

            if (this.SelectedObject is string)
            {
				return null;
            }
            
			return null;
		}
		#endregion //GetSelectedObjectDescription

		#region GetSupportedComponentsList

        /// <summary>
        /// RoleControlsTable is keyed by top-level role name and holds a list that is checked
        /// against component names. A child role reads its parent's entry, so all children of one
        /// top-level role share one list; a missing entry, or one that is not an ArrayList, gives
        /// null.
        /// </summary>
        private ArrayList GetSupportedComponentsList(RoleNode roleNode)
        {
            Hashtable table = this.AppStylistSupport.RoleControlsTable;
        
            if (roleNode.Parent != null)
                return table[roleNode.Parent.Name] as ArrayList;
            else
                return table[roleNode.Name] as ArrayList;
        } 
		#endregion //GetSupportedComponentsList
		
		#region HighlightUsedRoles

		internal void HighlightUsedRoles()
		{
			// Skipped before population because uiRolesNode does not exist yet.
			if(!this.hasPopulated)
				return;
			this.treRoles.BeginUpdate();

			try
			{
				this.HighlightUsedRoles(this.uiRolesNode.Nodes);
			}
			finally
			{
				this.treRoles.EndUpdate();
			}
		}

		/// <summary>
		/// Visits every descendant of the UI roles root, each node before its children.
		/// </summary>
		private void HighlightUsedRoles(TreeNodesCollection nodes)
		{
			foreach (UltraTreeNode node in nodes)
			{
				this.HighlightUsedRoles(node);
				this.HighlightUsedRoles(node.Nodes);
			}
		}

		private void HighlightUsedRoles(UltraTreeNode node)
		{
			bool foundSettings = this.DoesRoleHaveSettings(node.Tag);
			this.MarkNodeAsUsed(node, foundSettings);
		}
		
		private void MarkNodeAsUsed(UltraTreeNode node, bool used)
		{
			// Only RoleNode nodes change image: the filled generic icon when the role has CSS in
			// the selected style set, the empty one otherwise. Component and untagged nodes keep
			// the images InitializeNodeAppearances gave them.
			if (node.Tag is RoleNode)
			{
				if (used)
					node.Override.NodeAppearance.Image = Utils.GetImage(EnumImage.GenericNode);
				else
					node.Override.NodeAppearance.Image = Utils.GetImage(EnumImage.GenericEmptyNode);
			}	
		}

		/// <summary>
		/// Only child UI roles can count as used. The parent role's name selects a StyleFile, the
		/// role's own name is resolved to a CSS class in it, and the role counts as used when that
		/// class renders to a non-empty CSS string; a class that exists but renders to an empty
		/// string still counts as unused.
		/// </summary>
		private bool DoesRoleHaveSettings(object role)
		{
			StyleSetSettings styleSet = this.AppStylistSupport.SelectedStyleSet;
			if (styleSet == null)
				return false;
			RoleExplorerContext treeContext = this.GetContext(role);
			switch(treeContext)
			{
				case RoleExplorerContext.ComponentRole:
					return false;
				case RoleExplorerContext.UIRole:
					RoleNode roleNode = role as RoleNode;
					// Top-level roles have no parent name to pick a StyleFile with, so they always
					// count as unused.
					if (roleNode.Parent == null)
						return false;
					else
                    {
                        // The StyleFile is chosen by the parent role's name, so all children of
                        // one top-level role read the same file.
                        StyleFile styleFile = styleSet.RoleStyles[roleNode.Parent.Name];
                        if (styleFile == null)
						    return false;
					
					    string roleClass = styleFile.ResolveClassName(roleNode.Name);
					    CssClass uiRole = styleFile.GetCssClassFromClassName(roleClass);
					    if (uiRole == null)
						    return false;

					    string value = uiRole.GetCssString();
					    return value != null && value.Length > 0;
                    }
                default:
					return false;
			}
		} 
		#endregion //HighlightUsedRoles
		
		#region InitializeNodeAppearances
		private void InitializeNodeAppearances()
		{
			// Covers every node in the tree, the root included, so it must run after the role
			// nodes exist.
			this.InitializeNodeAppearances(this.treRoles.Nodes);
		}
		private void InitializeNodeAppearances(TreeNodesCollection nodes)
		{
			foreach(UltraTreeNode node in nodes)
			{
				this.InitializeNodeAppearance(node);
				this.InitializeNodeAppearances(node.Nodes);
			}
		}

		private void InitializeNodeAppearance(UltraTreeNode node)
		{
			// The image depends on the tag and key; when Utils returns none, the node keeps
			// whatever image its collection's shared appearance supplies.
			Image image = this.GetRoleImage(node.Tag, node.Key);

			if (image != null)
				node.Override.NodeAppearance.Image = image;
		}

		#endregion //InitializeNodeAppearances
		
		#region PopulateFilterList

		private void PopulateFilterList()
		{
			// The first entry is always Show All, keyed by ShowAllItemKey so RefreshFilter can
			// recognise it. Each component entry's data value is the ComponentRoleInfo itself,
			// which is what FilterTree receives.
			this.cboFilter.Items.Clear();
			this.cboFilter.Items.Add(RoleTree.ShowAllItemKey, LocalizedStrings.RoleFilterShowAll);

			foreach(ComponentRoleInfo componentRoleInfo in this.AppStylistSupport.ComponentRoles)
			{
				string name = componentRoleInfo.Name;
				// Nameless or disabled components are left out of the list, so the tree cannot be
				// filtered to them.
				if (name == null || name.Length == 0 || !componentRoleInfo.Enabled)
					continue;
				ValueListItem item = this.cboFilter.Items.Add(componentRoleInfo, name);
				item.Appearance.Image = this.GetRoleImage(componentRoleInfo, name);
			}


			// Resets the filter to Show All each time the list is rebuilt.
			this.cboFilter.SelectedIndex = 0;
		} 
		#endregion //PopulateFilterList

		#region IsComponentRoleInList
		private bool IsComponentRoleInList(ComponentRoleInfo[] componentRoles, string componentRoleName)
		{
			// Linear scan by exact, case-sensitive name that stops at the first match.
			foreach (ComponentRoleInfo triple in componentRoles)
			{
				if (triple.Name == componentRoleName)
					return true;
			}
			return false;
		} 
		#endregion //IsComponentRoleInList
		
		#region PopulateRoles

		internal void PopulateRoles()
		{
			// All rebuilding, including the highlight pass in the finally block, happens inside
			// one update block, so the tree repaints once.
			this.treRoles.BeginUpdate();

			try
			{
				// The selection is cleared before the nodes are removed, but the selectedObject
				// field is not reset, so UpdateRoleInfo below rebuilds the used-by list for the
				// previous selection.
				this.treRoles.SelectedNodes.Clear();
				this.treRoles.Nodes.Clear();

				// Dropping the cached appearance makes UiRoleNodeDefaultAppearance build a fresh
				// one for the new tree.
				this.uiRoleNodeDefaultAppearance = null;

				this.uiRolesNode = this.treRoles.Nodes.Add("UIRoles", LocalizedStrings.UIRolesNodeText);
				this.uiRolesNode.Expanded = true;
				

				this.uiRolesNode.Nodes.Override.NodeAppearance = this.UiRoleNodeDefaultAppearance;
				this.PopulateRoles(this.uiRolesNode.Nodes, this.AppStylistSupport.RoleNodes, this.AppStylistSupport.ComponentRoles);

				this.PopulateFilterList();
				// Items[0]'s ValueList is the combo's own list, so this turns off image scaling
				// and fixes the item height at 16 pixels for every entry.
				if (this.cboFilter.Items.Count > 0)
				{
					ValueList filterListImageSettings = this.cboFilter.Items[0].ValueList;
					filterListImageSettings.ScaleItemImage = ScaleImage.Never;
					filterListImageSettings.ItemHeight = 16;
				}
				this.UpdateRoleInfo();

				// SourceSafe doesn't check in nodes' appearances well, so we'll have to init them in code...
				//
				this.InitializeNodeAppearances();
			}
			finally
			{
				// Set in finally, so the tree counts as populated and is highlighted even if
				// building fails part-way. HighlightUsedRoles needs the flag set first or it
				// returns at once, and it overwrites the images InitializeNodeAppearances gave to
				// RoleNode nodes.
				this.hasPopulated = true;
				this.HighlightUsedRoles();
				this.treRoles.EndUpdate();
			}
		}

		/// <summary>
		/// Mirrors the RoleNode hierarchy. Each node directly under the root-level UI roles node is
		/// tagged with a ComponentRoleInfo whose Type equals the role's Type and whose
		/// assembly-qualified type name starts with "Infragistics". When several match, the last
		/// one wins; when none match, the tag stays null. Deeper nodes are tagged with their own
		/// RoleNode.
		/// </summary>
		private void PopulateRoles(TreeNodesCollection treeNodes, RoleNodeCollection roleNodes, ComponentRoleInfoCollection componeRoleNodes)
		{
			foreach(RoleNode roleNode in roleNodes)
			{
				UltraTreeNode node = treeNodes.Add(null, roleNode.Name);

				// node.Parent is the root-level UI roles node only on the first level of
				// recursion.
				if (node.Parent.IsRootLevelNode == true)
				{
					foreach(ComponentRoleInfo info in componeRoleNodes)
					{
						if (info.Type != null && 
							roleNode.Type == info.Type &&
							info.Type.AssemblyQualifiedName.StartsWith("Infragistics"))
						{
							node.Tag = info;
						}
					}
				}
				else
					node.Tag = roleNode;

				this.PopulateRoles(node.Nodes, roleNode.Nodes, componeRoleNodes);
			}

			// Every non-empty level shares the same cached appearance object, so a change to that
			// object shows on all levels at once.
			if (treeNodes.Count > 0)
				treeNodes.Override.NodeAppearance = this.UiRoleNodeDefaultAppearance;
		}

		/// <summary>
		/// Builds a grouping node keyed and tagged with InfragisticsComponentsNodeKey, so
		/// FindTreeNode can look it up by that string. It holds one child, tagged with its
		/// ComponentRoleInfo, for each component whose type's assembly-qualified name starts with
		/// "Infragistics".
		/// </summary>
		private void PopulateRoles(TreeNodesCollection treeNodes, ComponentRoleInfoCollection componeRoleNodes)
		{
			UltraTreeNode node = null;

			UltraTreeNode infragisticsNode = treeNodes.Add(InfragisticsComponentsNodeKey, LocalizedStrings.InfragisticsComponentsNodeText);
			infragisticsNode.Tag = InfragisticsComponentsNodeKey;
			foreach (ComponentRoleInfo info in componeRoleNodes)
			{
				if (info.Type != null && 
					info.Type.AssemblyQualifiedName.StartsWith("Infragistics"))
				{
					node = infragisticsNode.Nodes.Add(null, info.Name);
					node.Tag = info;
				}
			}
		} 
		#endregion //PopulateRoles

		#region PopulateUsedByList

		/// <summary>
		/// Populates the 'Used By' list with the items related to the currently selected object.
		/// </summary>
		internal void PopulateUsedByList()
		{
			UltraTreeNode node = null;
			// The list is rebuilt from scratch for the current selection every time.
			this.treUsedBy.Nodes.Clear();
			RoleExplorerContext selectedContext = this.GetCurrentContext();
			switch (selectedContext)
			{
				case RoleExplorerContext.ComponentRole:
					ComponentRoleInfo selectedComponentRole = (ComponentRoleInfo)this.SelectedObject;
					node = this.treUsedBy.Nodes.Add(null, selectedComponentRole.Name);
					node.Tag = selectedComponentRole;
					break;
				// A style set is listed as used by every component role, so all of them are added.
				case RoleExplorerContext.StyleSet:
					foreach(ComponentRoleInfo componentRoleInfo in this.AppStylistSupport.ComponentRoles)
					{
						node = this.treUsedBy.Nodes.Add(null, componentRoleInfo.Name);
						node.Tag = componentRoleInfo;
					}
					break;
				case RoleExplorerContext.UIRole:
                {
					RoleNode uiRoleNode = (RoleNode)this.SelectedObject;
					// Only a child role fills the list; a top-level role leaves it empty.
					if (uiRoleNode != null && uiRoleNode.Parent != null)
						this.PopulateUsedByList(uiRoleNode);
                }
					break;
                case RoleExplorerContext.SharedObjectRole:
				case RoleExplorerContext.Resource:
				case RoleExplorerContext.None:
				case RoleExplorerContext.Unknown:
					// IGNORE
					break;
			}
		}

		private void PopulateUsedByList(RoleNode roleNode)
		{
			ArrayList supportedComponents = this.GetSupportedComponentsList(roleNode);
			
			// Components appear in ComponentRoles order, not in the order of the supported list,
			// and names in that list without a matching ComponentRoleInfo are skipped.
			if (supportedComponents != null && supportedComponents.Count > 0)     
			{
				string controlName;
				UltraTreeNode node;

				foreach(ComponentRoleInfo componentRoleInfo in this.AppStylistSupport.ComponentRoles)
				{
					controlName = componentRoleInfo.Name;
					if (supportedComponents.Contains(controlName))
					{
						node = this.treUsedBy.Nodes.Add(null, componentRoleInfo.Name);
						node.Tag = componentRoleInfo;
					}
				}
			}
		} 
		#endregion //PopulateUsedByList

		#region RefreshFilter
		private void RefreshFilter()
		{
			UltraComboEditor editor = this.cboFilter;
			// Value is the chosen item's data value: the ShowAllItemKey string or a
			// ComponentRoleInfo. Any other value leaves the tree as it is.
			object selectedObject = editor.Value;
			
			// If we're supposed to show all then just clear the filter
			//
			if ( selectedObject is string && ((string)selectedObject) == RoleTree.ShowAllItemKey)
			{
				this.ClearFilter();
				return;
			}
			else if (selectedObject is ComponentRoleInfo)
			{
				this.FilterTree((ComponentRoleInfo)selectedObject);
			}
		} 
		#endregion //RefreshFilter

		#region RefreshFilterList
		
		internal void RefreshFilterList()
		{
			// Clears the cached per-style-set component list before the rebuild. Rebuilding resets
			// the combo to Show All, the explicit RefreshFilter applies that state, and
			// highlighting is redone against the current style set.
			this.componentRolesForCurrentStyleSet = null;
			this.PopulateFilterList();
			this.RefreshFilter();
			this.HighlightUsedRoles();
		}
		#endregion //RefreshFilterList

		#region SetSelectedObject

		internal void SetSelectedObject(object newSelectedObject)
		{
			this.SetSelectedObject(newSelectedObject, true);
		}
		internal void SetSelectedObject(object newSelectedObject, bool fireRoleSelected)
		{
			// Re-selecting the current object only scrolls the selection into view: no used-by
			// update and no RoleSelected event.
			if (this.selectedObject == newSelectedObject)
			{
				if (this.treRoles.SelectedNodes.Count > 0)
					this.treRoles.SelectedNodes[0].BringIntoView();

				return;
			}

			// AfterSelect is switched off while the selection changes here, because its handler
			// calls back into SetSelectedObject. The finally block turns it back on, even after
			// the early return below.
			this.treRoles.EventManager.SetEnabled(TreeEventIds.AfterSelect, false );
			try
			{
				if (newSelectedObject == null)
				{
					this.selectedObject = newSelectedObject;
					this.treRoles.SelectedNodes.Clear();
				}
				else
				{
					// An object with no node leaves the selection and selectedObject unchanged and
					// raises nothing.
					UltraTreeNode node = this.FindTreeNode(newSelectedObject);
					if (node == null)
						return;

					this.selectedObject = newSelectedObject;
					// When the call comes from treRoles_AfterSelect, the node is already selected,
					// so the tree is not touched again.
					if (!node.Selected)
					{
						this.treRoles.ActiveNode = node;
						node.Selected = true;
						node.BringIntoView();
					}
				}
                
				// Runs for both null and found objects, so the used-by list matches selectedObject
				// before RoleSelected fires.
				this.UpdateRoleInfo();

				if( fireRoleSelected )
					this.OnRoleSelected();
			}
			finally
			{
				this.treRoles.EventManager.SetEnabled(TreeEventIds.AfterSelect, true);
			}
		}

		#endregion //SetSelectedObject

		#region SelectComponentRole

		/// <summary>
		/// If the current filter hides the node, the combo is reset to Show All so the node becomes
		/// visible before it is selected.
		/// </summary>
		internal bool SelectComponentRole(string name)
		{
			if(!this.hasPopulated)
			return false;
			UltraTreeNode node = this.FindComponentRoleNode(name);
			if (node == null)
				return false;

			if (!node.Visible)
				this.cboFilter.SelectedIndex = 0;

			this.SetSelectedObject(node.Tag);
			return true;
		} 
		#endregion //SelectComponentRole
		
		#region SelectUIRole

		/// <summary>
		/// With no parent name, the role is first searched at any depth; failing that, a top-level
		/// node whose text equals the name is used. With a parent name, for example
		/// SelectUIRole("P", "C"), the top-level node with text P is found, then the first RoleNode
		/// named C inside it, and C is selected only if P is enabled. Either way, true means a node
		/// was found, even when it was disabled and so not selected.
		/// </summary>
		internal bool SelectUIRole(string parentName, string name)
		{
			if (parentName == null || parentName.Length == 0)
			{
				if (this.SelectUIRole(name))
					return true;
				// if not found at the top level than try a shared sub value
				//
				foreach (UltraTreeNode node in this.uiRolesNode.Nodes)
				{
					if (node.Text == name)
					{
						if (node.Enabled)
							this.SetSelectedObject(node.Tag);
                        return true;
					}
				}
				return false;
			}
			
			UltraTreeNode parentNode = null;
			// Parent names are matched case-sensitively against the display text of top-level
			// nodes only.
			foreach (UltraTreeNode node in this.uiRolesNode.Nodes)
			{
				if (parentName == node.Text)
				{
					parentNode = node;
					break;
				}
			}
			if (parentNode != null)
			{
				UltraTreeNode node = this.FindUIRoleNode(name, parentNode.Nodes);
				if (node != null)
				{
					if (parentNode.Enabled)
						this.SetSelectedObject(node.Tag);
					return true;
				}
			}
			return false;
		}

		internal bool SelectUIRole(string name)
		{
			// If the treeview hasn't been populated yet just return false
			//
			if(!this.hasPopulated)
				return false;
			
			UltraTreeNode node = this.FindUIRoleNode(name);
			if (node == null)
				return false;

			if (!node.Visible)
				this.cboFilter.SelectedIndex = 0;

			this.SetSelectedObject(node.Tag);
			return true;
		} 
		#endregion //SelectUIRole

		#region UpdateRoleInfo

		private void UpdateRoleInfo()
		{
			this.PopulateUsedByList();
		}

		#endregion //UpdateRoleInfo

		#region UpdateUsedStateOfSelectedRoleNode
		internal void UpdateUsedStateOfSelectedRoleNode()
		{
			UltraTreeNode node = null;
			// Only the selected node's own image is refreshed, not its descendants'.
			if (this.treRoles.SelectedNodes.Count > 0)
				node = this.treRoles.SelectedNodes[0];
			
			if (node == null)
				return;

			this.HighlightUsedRoles(node);

		}
		#endregion //UpdateUsedStateOfSelectedRoleNode
		#endregion //Helpers

		#region Properties

		#region SelectedObject
		/// <summary>
		/// Setting goes through SetSelectedObject, so a changed value raises RoleSelected.
		/// </summary>
		internal object SelectedObject
		{
			get 
			{
				return this.selectedObject; 
			}
			set
			{
				this.SetSelectedObject(value);
			}
		} 
		#endregion //SelectedObject
		#endregion //Properties

		#region UiRoleNodeDefaultAppearance

		private Infragistics.Win.Appearance UiRoleNodeDefaultAppearance
		{
			get
			{
				// Created on first use after each PopulateRoles reset and shared by every
				// role-node collection.
				if (this.uiRoleNodeDefaultAppearance == null)
				{
					this.uiRoleNodeDefaultAppearance = new Infragistics.Win.Appearance();
					this.uiRoleNodeDefaultAppearance.Image = Utils.GetImage(EnumImage.GenericNode);
				}
				return this.uiRoleNodeDefaultAppearance;
			}
		} 
		#endregion //UiRoleNodeDefaultAppearance

		#region UpdateReferences

		internal void UpdateReferences()
		{
			// Walks the whole tree and rebinds each tag by name to the current model object, so
			// reference lookups keep working. selectedObject is re-read from the selected node's
			// new tag without raising RoleSelected.
			this.UpdateReferences(this.treRoles.Nodes);
		}

		/// <summary>
		/// The nodes in the given collection and all their descendants are visited.
		/// </summary>
		private void UpdateReferences(TreeNodesCollection nodes)
		{
			RoleExplorerContext treeContext;
			RoleNode roleNode;
			ComponentRoleInfo componentRoleInfo;
			StyleSetSettings styleSetSettings;
			foreach (UltraTreeNode node in nodes)
			{
				treeContext = this.GetContext(node.Tag);
				switch (treeContext)
				{
					case RoleExplorerContext.UIRole:
						roleNode = (RoleNode)node.Tag;
						this.UpdateReference(node, roleNode);
						break;
					case RoleExplorerContext.ComponentRole:
						componentRoleInfo = (ComponentRoleInfo)node.Tag;
						this.UpdateReference(node, componentRoleInfo);
						break;
					case RoleExplorerContext.StyleSet:
						styleSetSettings = (StyleSetSettings)node.Tag;
						this.UpdateReference(node, styleSetSettings);
						break;
					case RoleExplorerContext.SharedObjectRole:
						break;
					case RoleExplorerContext.Resource:
						break;
					case RoleExplorerContext.None:
						break;
					case RoleExplorerContext.Unknown:
						break;
				}
				
				// Read after rebinding, so selectedObject points to the new object of the same
				// name.
				if (node.Selected)
					this.selectedObject = node.Tag;

				this.UpdateReferences(node.Nodes);
			}
		}

		private void UpdateReference(UltraTreeNode node, RoleNode roleNode)
		{
			UltraTreeNode parentNode = node.Parent;

            RoleNodeCollection roleNodes = this.AppStylistSupport.RoleNodes;


            if (parentNode != null)
			{
				RoleNode rn = parentNode.Tag as RoleNode;
				if (rn != null)
					roleNodes = rn.Nodes;
				else if (roleNode.Parent != null)
					roleNodes = this.AppStylistSupport.RoleNodes[roleNode.Parent.Name].Nodes;
			}
			// Rebinds the tag to the role of the same name in the current model. It looks among
			// the parent node's RoleNode children, among the children of the current top-level
			// role of the same parent name when the parent node has no RoleNode tag, or among the
			// top-level roles. Without this, reference lookups in FindTreeNode stop matching
			// once the model objects are replaced.
			node.Tag = roleNodes[roleNode.Name];
		}

		private void UpdateReference(UltraTreeNode node, ComponentRoleInfo componentRoleInfo)
		{
			// Rebinds by name; the node keeps its text and position.
			node.Tag = this.AppStylistSupport.ComponentRoles[componentRoleInfo.Name];
		}
		
		private void UpdateReference(UltraTreeNode node, StyleSetSettings styleSetSettings)
		{
			// Style set tags are rebound by name through the library's StyleSets collection.
			node.Tag = this.AppStylistSupport.ApplicationStyleLibrary.StyleSets[styleSetSettings.Name];
		}
		#endregion //UpdateReferences

		#region Overrides

		#region OnLoad
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			
			// The help file name comes from AppStylistSupport and is read at load time, not in the
			// constructor.
			this.helpProvider1.HelpNamespace = this.AppStylistSupport.HelpFileName;

			// Places the combo 4 pixels right of the label and stretches it to leave 4 pixels at
			// the panel's right edge: with the label ending at 80 and the panel 264 wide, Left is
			// 84 and Width is 264 - 88 = 176.
			this.cboFilter.Left = this.lblFilterByControl.Right + 4;
			this.cboFilter.Width = this.pnlFilter.Width - (this.cboFilter.Left + 4);
		}
		#endregion //OnLoad

		#region LocalizeStrings
		internal override void LocalizeStrings()
		{
			base.LocalizeStrings ();
			
			this.lblFilterByControl.Text = SR.GetString("RoleTree_FilterByControl");

			this.grpUsedBy.Text = SR.GetString("RoleTree_UsedByList_Title");

			// Captions are set on the manager's root tools by key; the tool instances in RolePMT
			// and RootRolePMT share these props and so show the same text.
			this.ultraToolbarsManager1.Tools["RestoreRole"].SharedProps.Caption = SR.GetString("RoleTree_ContextMenuItem_RestoreRole");			
			this.ultraToolbarsManager1.Tools["RestoreAll"].SharedProps.Caption = SR.GetString("RoleTree_ContextMenuItem_RestoreAllRoles");

			this.ultraToolbarsManager1.Tools["ClearRole"].SharedProps.Caption = SR.GetString("RoleTree_ContextMenuItem_ClearRole");
			this.ultraToolbarsManager1.Tools["ClearAll"].SharedProps.Caption = SR.GetString("RoleTree_ContextMenuItem_ClearAllRoles");
		} 
		#endregion //LocalizeStrings

		#endregion //Overrides

		#region Event Handlers

		#region treRoles_AfterSelect

		private void treRoles_AfterSelect(object sender, SelectEventArgs e)
		{
			// An empty selection clears selectedObject; otherwise only the first selected node's
			// tag is used.
			if (e.NewSelections.Count == 0)
			{
				this.SelectedObject = null;
				return;
			}

			this.SelectedObject = e.NewSelections[0].Tag;
		}
		#endregion //treRoles_AfterSelect

		#region cboFilter_ValueChanged

		private void cboFilter_ValueChanged(object sender, EventArgs e)
		{
			this.RefreshFilter();
		}
		#endregion //cboFilter_ValueChanged

		#region formattedLinkEditor_LinkClicked

		private void formattedLinkEditor_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// The link is never opened; a component link instead selects that component in the
			// role tree, which may reset the filter.
			e.OpenLink = false;
			UltraTreeNode node = e.Context as UltraTreeNode;
			if (node == null || node.Tag == null)
				return;

			if (node.Tag is ComponentRoleInfo)
			{
				ComponentRoleInfo info = (ComponentRoleInfo)node.Tag;
                this.SelectComponentRole(info.Name);
			}
		}
		#endregion //formattedLinkEditor_LinkClicked

		#region treRoles_MouseDown

		private void treRoles_MouseDown(object sender, MouseEventArgs e)
		{
			UltraTree tree = sender as UltraTree;
            
			// Only right-clicks on enabled nodes select a node and open a menu.
			if (e.Button == MouseButtons.Right)
			{
				UltraTreeNode node = tree.GetNodeFromPoint(e.X, e.Y);
				if (node == null || !node.Enabled)
					return;

				// The node is selected before the menu opens because the ToolClick handler acts on
				// SelectedNodes[0].
				node.Selected = true;

				// Leaf nodes tagged with a RoleNode get the single-role menu ("RolePMT": ClearRole,
				// RestoreRole). Every other node but the root, including a top-level role with no
				// child roles, gets "RootRolePMT" (ClearAll, RestoreAll). The root node gets no menu.
				if (node.Nodes.Count == 0 && node.Tag is RoleNode)
				{
					PopupMenuTool popupToolbar = (PopupMenuTool)ultraToolbarsManager1.Tools["RolePMT"];
					popupToolbar.ShowPopup(tree.PointToScreen(new Point(e.X, e.Y)));
				}
				else if (node.Parent != null)
				{
					PopupMenuTool popupToolbar = (PopupMenuTool)ultraToolbarsManager1.Tools["RootRolePMT"];
					popupToolbar.ShowPopup(tree.PointToScreen(new Point(e.X, e.Y)));
				}
			}	
		}
		#endregion //treRoles_MouseDown

		#region ultraToolbarsManager1_ToolClick
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// If node is selected do something
			//
			if(this.treRoles.SelectedNodes.Count > 0)
			{
				// RestoreRole and ClearRole cast the tag to RoleNode, and RestoreAll and ClearAll
				// cast it to ComponentRoleInfo, matching the menus treRoles_MouseDown opens for
				// leaf role nodes and for other nodes.
				switch(e.Tool.Key)
				{
                    case "RestoreRole":
                        this.AppStylistSupport.RestoreUIRole((RoleNode)this.treRoles.SelectedNodes[0].Tag);
						break;
					case "RestoreAll":
                        this.AppStylistSupport.RestoreAllUIRoles((ComponentRoleInfo)this.treRoles.SelectedNodes[0].Tag);
						break;
					case "ClearRole":
                        this.AppStylistSupport.ClearUIRole((RoleNode)this.treRoles.SelectedNodes[0].Tag);
						break;
					case "ClearAll":
                        this.AppStylistSupport.ClearAllUIRoles((ComponentRoleInfo)this.treRoles.SelectedNodes[0].Tag);
						break;
					default:
						break;
				}
				// Every node is re-highlighted, since clearing or restoring a whole component
				// changes the CSS of several roles at once.
				HighlightUsedRoles();
			}
		}
		#endregion //ultraToolbarsManager1_ToolClick	
		#endregion //Event Handlers

		#region Variables
		/// <summary>
		/// Keys of the grouping nodes: FilterTree and ClearFilter skip nodes with these keys, and
		/// FindTreeNode accepts them as string lookups.
		/// </summary>
		internal static readonly string AllComponentsNodeKey = "StyleSet Component Props";
        internal static readonly string InboxComponentsNodeKey = "Inbox Components Props";
		internal static readonly string InfragisticsComponentsNodeKey = "Infragistics Components Props";
		/// <summary>
		/// Key of the first filter-combo item; RefreshFilter compares the combo value against it.
		/// </summary>
		internal static readonly string ShowAllItemKey = "Show All";

		private Infragistics.Win.UltraWinTree.UltraTree treRoles;
		private System.Windows.Forms.Panel pnlFilter;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboFilter;
		private Infragistics.Win.UltraWinTree.UltraTree treUsedBy;
		private Infragistics.Win.Misc.UltraExpandableGroupBox grpUsedBy;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private System.Windows.Forms.Splitter splitter2;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private System.Windows.Forms.Panel RoleTree_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RoleTree_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RoleTree_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RoleTree_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RoleTree_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private Infragistics.Win.Misc.UltraLabel lblFilterByControl;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Tag of the selected node, or null; read by GetCurrentContext and rebound by
		/// UpdateReferences.
		/// </summary>
		private object selectedObject = null;
		/// <summary>
		/// Root UI roles node created by PopulateRoles; null before the first population.
		/// </summary>
		private UltraTreeNode uiRolesNode = null;
		/// <summary>
		/// When non-null, FindComponentRoleNode searches under it instead of uiRolesNode, and
		/// FindTreeNode searches it for the grouping key strings.
		/// </summary>
		private UltraTreeNode componentRolesNode = null;
		/// <summary>
		/// Cleared by RefreshFilterList whenever the filter list is rebuilt.
		/// </summary>
		private ComponentRoleInfo[] componentRolesForCurrentStyleSet = null;
		private Infragistics.Win.Appearance uiRoleNodeDefaultAppearance = null;

		/// <summary>
		/// Set by PopulateRoles; until then FindTreeNode, HighlightUsedRoles, SelectComponentRole
		/// and SelectUIRole(name) return at once.
		/// </summary>
		private bool hasPopulated;
   
		#endregion	//  Variables
    }
}
