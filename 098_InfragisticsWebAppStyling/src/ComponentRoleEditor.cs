/*
 * Shows and edits the images of one component role inside a style set. Both SetSelectedObject
 * overloads go through SetSelectedObjectHelper, which stores the selection. When the selection is
 * a ComponentRoleInfo and a style set is given, it fills the expandable group box with a lazily
 * created ComponentRoleImagesEditor pointed at that set's images folder; any other selection hides
 * the box. Edits from the images editor, or from grids built by CreateUltraPropertyGrid, are
 * raised again as RolePropertyChanged with the selected object as target.
 */
#region Using directives

using System;
using System.Drawing;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

using Infragistics;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared.Serialization;
using System.Resources;
using System.Text;

#endregion

namespace Infragistics.Web.AppStyling
{
	internal class ComponentRoleEditor : AppStylerDialogDependentControlBase
	{
		private System.ComponentModel.Container components;
        private StyleSetSettings selectedStyleSet = null;
        private Infragistics.Win.Misc.UltraExpandableGroupBox grpBasicProps;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        /// <summary>
        /// Holds either a ComponentRoleInfo or a special role string, as passed to
        /// SetSelectedObject; componentRole_ValueChanged raises events only when it is a
        /// ComponentRoleInfo.
        /// </summary>
        private object selectedObject = null;

		internal ComponentRoleEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Runs after InitializeComponent so its caption and docking settings replace the
			// values loaded from resources.
			InitializeUI();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ComponentRoleEditor));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.grpBasicProps = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			((System.ComponentModel.ISupportInitialize)(this.grpBasicProps)).BeginInit();
			this.grpBasicProps.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBasicProps
			// 
			this.grpBasicProps.AccessibleDescription = ((string)(resources.GetObject("grpBasicProps.AccessibleDescription")));
			this.grpBasicProps.AccessibleName = ((string)(resources.GetObject("grpBasicProps.AccessibleName")));
			this.grpBasicProps.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpBasicProps.Anchor")));
			this.grpBasicProps.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpBasicProps.BackgroundImage")));
			this.grpBasicProps.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
			appearance1.BackColor = System.Drawing.SystemColors.Control;
			appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
			appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
			this.grpBasicProps.ContentAreaAppearance = appearance1;
			this.grpBasicProps.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.ultraExpandableGroupBoxPanel1});
			this.grpBasicProps.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpBasicProps.Dock")));
			this.grpBasicProps.Enabled = ((bool)(resources.GetObject("grpBasicProps.Enabled")));
			this.grpBasicProps.ExpandedSize = new System.Drawing.Size(312, 264);
			this.grpBasicProps.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
			this.grpBasicProps.Font = ((System.Drawing.Font)(resources.GetObject("grpBasicProps.Font")));
			appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance2.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance2.FontData.Name = resources.GetString("resource.Name");
			appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance2.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance2.ImageBackground = ((System.Drawing.Bitmap)(resources.GetObject("appearance2.ImageBackground")));
			appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
			appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
			this.grpBasicProps.HeaderAppearance = appearance2;
			this.grpBasicProps.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
			this.grpBasicProps.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
			this.grpBasicProps.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpBasicProps.ImeMode")));
			this.grpBasicProps.Location = ((System.Drawing.Point)(resources.GetObject("grpBasicProps.Location")));
			this.grpBasicProps.Name = "grpBasicProps";
			this.grpBasicProps.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpBasicProps.RightToLeft")));
			this.grpBasicProps.Size = ((System.Drawing.Size)(resources.GetObject("grpBasicProps.Size")));
			this.grpBasicProps.TabIndex = ((int)(resources.GetObject("grpBasicProps.TabIndex")));
			this.grpBasicProps.Text = resources.GetString("grpBasicProps.Text");
			this.grpBasicProps.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			this.grpBasicProps.Visible = ((bool)(resources.GetObject("grpBasicProps.Visible")));
			this.grpBasicProps.WrapText = false;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.AccessibleDescription = ((string)(resources.GetObject("ultraExpandableGroupBoxPanel1.AccessibleDescription")));
			this.ultraExpandableGroupBoxPanel1.AccessibleName = ((string)(resources.GetObject("ultraExpandableGroupBoxPanel1.AccessibleName")));
			this.ultraExpandableGroupBoxPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraExpandableGroupBoxPanel1.Anchor")));
			this.ultraExpandableGroupBoxPanel1.AutoScroll = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScroll")));
			this.ultraExpandableGroupBoxPanel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScrollMargin")));
			this.ultraExpandableGroupBoxPanel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScrollMinSize")));
			this.ultraExpandableGroupBoxPanel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraExpandableGroupBoxPanel1.Dock")));
			this.ultraExpandableGroupBoxPanel1.Enabled = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.Enabled")));
			this.ultraExpandableGroupBoxPanel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraExpandableGroupBoxPanel1.Font")));
			this.ultraExpandableGroupBoxPanel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraExpandableGroupBoxPanel1.ImeMode")));
			this.ultraExpandableGroupBoxPanel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraExpandableGroupBoxPanel1.Location")));
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraExpandableGroupBoxPanel1.RightToLeft")));
			this.ultraExpandableGroupBoxPanel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.Size")));
			this.ultraExpandableGroupBoxPanel1.TabIndex = ((int)(resources.GetObject("ultraExpandableGroupBoxPanel1.TabIndex")));
			this.ultraExpandableGroupBoxPanel1.Text = resources.GetString("ultraExpandableGroupBoxPanel1.Text");
			this.ultraExpandableGroupBoxPanel1.Visible = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.Visible")));
			// 
			// ultraExpandableGroupBoxPanel2
			// 
			this.ultraExpandableGroupBoxPanel2.AccessibleDescription = ((string)(resources.GetObject("ultraExpandableGroupBoxPanel2.AccessibleDescription")));
			this.ultraExpandableGroupBoxPanel2.AccessibleName = ((string)(resources.GetObject("ultraExpandableGroupBoxPanel2.AccessibleName")));
			this.ultraExpandableGroupBoxPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraExpandableGroupBoxPanel2.Anchor")));
			this.ultraExpandableGroupBoxPanel2.AutoScroll = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel2.AutoScroll")));
			this.ultraExpandableGroupBoxPanel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel2.AutoScrollMargin")));
			this.ultraExpandableGroupBoxPanel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel2.AutoScrollMinSize")));
			this.ultraExpandableGroupBoxPanel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraExpandableGroupBoxPanel2.Dock")));
			this.ultraExpandableGroupBoxPanel2.Enabled = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel2.Enabled")));
			this.ultraExpandableGroupBoxPanel2.Font = ((System.Drawing.Font)(resources.GetObject("ultraExpandableGroupBoxPanel2.Font")));
			this.ultraExpandableGroupBoxPanel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraExpandableGroupBoxPanel2.ImeMode")));
			this.ultraExpandableGroupBoxPanel2.Location = ((System.Drawing.Point)(resources.GetObject("ultraExpandableGroupBoxPanel2.Location")));
			this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
			this.ultraExpandableGroupBoxPanel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraExpandableGroupBoxPanel2.RightToLeft")));
			this.ultraExpandableGroupBoxPanel2.Size = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel2.Size")));
			this.ultraExpandableGroupBoxPanel2.TabIndex = ((int)(resources.GetObject("ultraExpandableGroupBoxPanel2.TabIndex")));
			this.ultraExpandableGroupBoxPanel2.Text = resources.GetString("ultraExpandableGroupBoxPanel2.Text");
			this.ultraExpandableGroupBoxPanel2.Visible = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel2.Visible")));
			// 
			// ComponentRoleEditor
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.grpBasicProps});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ComponentRoleEditor";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.grpBasicProps)).EndInit();
			this.grpBasicProps.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        private void InitializeUI()
        {
            this.grpBasicProps.Text = "";
            this.grpBasicProps.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Builds a property grid that fills the given container, sorts alphabetically and reports
        /// each edited property name through RolePropertyChanged.
        /// </summary>
        private UltraPropPagePropertyGrid CreateUltraPropertyGrid(Control container)
        {
            UltraPropPagePropertyGrid grid = new UltraPropPagePropertyGrid(this.AppStylistSupport);
            grid.Dock = DockStyle.Fill;
            grid.PropertySort = PropertySort.Alphabetical;
            grid.CommandsVisibleIfAvailable = false;
            grid.PropertyValueChanged += new PropertyValueChangedEventHandler(propGrid_PropertyValueChanged);
            container.Controls.Add(grid);
            return grid;
        }

        
        internal void SetSelectedObject(StyleSetSettings styleSet, ComponentRoleInfo
            componentRoleInfo, string workingFolder)
        {
            this.SetSelectedObjectHelper(styleSet, componentRoleInfo, workingFolder);
        }

        internal void SetSelectedObject(StyleSetSettings styleSet, string specialComponentRole,
            string workingFolder)
        {
            this.SetSelectedObjectHelper(styleSet, specialComponentRole, workingFolder);
        }

        /// <summary>
        /// The selection fields are set first, so SelectedObject reflects the new object even when
        /// the editor is hidden below.
        /// </summary>
        internal void SetSelectedObjectHelper(StyleSetSettings styleSet, object editObject, string workingFolder)
        {
            this.selectedObject = editObject;
            this.selectedStyleSet = styleSet;

            if (editObject is ComponentRoleInfo)
            {
                if (styleSet != null)
                {
                    // For example, workingFolder "work" and a style set named "Blue" give
                    // "work\Blue\images\"; the trailing separator is part of the value handed to
                    // Update.
                    string imageDirectory =  workingFolder + @"\" + styleSet.Name  + @"\images\";                    

                    // Cleared before the shared images editor is added back, so the panel holds
                    // only that editor.
                    this.ultraExpandableGroupBoxPanel1.Controls.Clear();

                    ComponentRoleInfo info = (ComponentRoleInfo)editObject;
                    this.grpBasicProps.Visible = true;

                    this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ComponentRoleImagesEditor);
                    // ImageInfoList must be set before Update: the setter rebuilds the category
                    // boxes, and Update then sets their image folder and widths.
                    this.ComponentRoleImagesEditor.ImageInfoList = info.ImageInfoList;

                    this.ComponentRoleImagesEditor.Update(imageDirectory, info.Name);
                    this.ComponentRoleImagesEditor.Invalidate();

                    return;
                }
            }

            // Reached for a special role string, or when styleSet is null.
            this.grpBasicProps.Visible = false;
        }

        internal object SelectedObject
        {
            get { return this.selectedObject; }
        }

        private StyleSetSettings SelectedStyleSet
		{
			get { return this.selectedStyleSet;	}
		}

        /// <summary>
        /// Created on first use and reused for every later selection, so its ValueChanged handler
        /// is attached only once.
        /// </summary>
        private ComponentRoleImagesEditor ComponentRoleImagesEditor
        {
            get
            {
                if (this.componentRoleImagesEditor == null)
                {
                    this.componentRoleImagesEditor = new ComponentRoleImagesEditor();
                    this.componentRoleImagesEditor.Dock = DockStyle.Fill;
                    this.componentRoleImagesEditor.ValueChanged += new EventHandler(this.componentRole_ValueChanged);
                }
                return this.componentRoleImagesEditor;
            }
        }

		internal override void LocalizeStrings()
		{
			base.LocalizeStrings ();
        }

        private ComponentRoleImagesEditor componentRoleImagesEditor = null;
        
        internal event RolePropertyChangedEventHandler RolePropertyChanged;
        protected virtual void OnRolePropertyChanged(object target, string propertyName)
        {
            if (this.RolePropertyChanged != null)
                this.RolePropertyChanged(this, new RolePropertyChangedEventArgs(target, propertyName));
        }

        private void propGrid_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // The changed property's descriptor name becomes the event's property name.
            this.OnRolePropertyChanged(this.SelectedObject, e.ChangedItem.PropertyDescriptor.Name);
        }

        private void componentRole_ValueChanged(object sender, EventArgs e)
        {
            // Image edits carry no property name, so the role's Category is reported in its place;
            // for a string selection nothing is raised.
            if (this.SelectedObject is ComponentRoleInfo)
                this.OnRolePropertyChanged(this.SelectedObject, ((ComponentRoleInfo)this.SelectedObject).Category);
        }
    }


}
