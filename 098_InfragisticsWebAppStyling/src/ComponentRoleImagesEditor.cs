/*
 * Lays out one drop-down per image of a component role, grouped by category into side-by-side
 * expandable boxes, and reports any change to them as a single ValueChanged event. Setting
 * ImageInfoList discards the existing boxes and builds new ones, keeping a category-to-panel
 * table. Update then gives every drop-down the image folder and sizes each box from its drop-down
 * count. Changes made while Update runs are not reported, because the initializing flag gates
 * image_ValueChanged.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Collections;

using Infragistics.Win.Misc;

#endregion

namespace Infragistics.Web.AppStyling
{
	public class ComponentRoleImagesEditor : System.Windows.Forms.UserControl
	{
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private ArrayList imageInfoList;
        /// <summary>
        /// Maps a category name to the panel holding that category's drop-downs; it is rebuilt
        /// whenever ImageInfoList is set.
        /// </summary>
        private Hashtable groups = null;
        /// <summary>
        /// True only while Update runs; image_ValueChanged checks it to drop events caused by
        /// setting ImageDirectory.
        /// </summary>
        private bool initializing = false;
        
        private System.ComponentModel.IContainer components;

        public ComponentRoleImagesEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            groups = new Hashtable();
		}

        /// <summary>
        /// Works only on the boxes made by the last ImageInfoList assignment, so it must be called
        /// after that setter.
        /// </summary>
        public void Update(string imageDirectory, string name)
        {
            initializing = true;
            foreach (DictionaryEntry entry in groups)
            {
                UltraExpandableGroupBoxPanel panel = (UltraExpandableGroupBoxPanel)entry.Value;

                foreach (CustomImageEnumDropDown candidate in panel.Controls)
                {
                    candidate.ImageDirectory = imageDirectory;
                }
                int count = panel.Controls.Count ;
                // Box width grows with the drop-down count in steps of about five. Counts from 1
                // to 5, or a rounded ratio of 1, keep a width of 125; otherwise the width is the
                // rounded ratio times 111.
                if (count > 5)
                {
                    // For example, 12 items give 12/5 = 2.4, rounded to 2, so the width is 222; 8
                    // items give 1.6, rounded to 2, so 222; 6 items give 1.2, rounded to 1, so
                    // 125.
                    double p = Math.Round((double)count / 5);
                    if (p > 1)
                    {
                        panel.Parent.Width = ((int)p * 111);
                    }
                    else
                    {
                        panel.Parent.Width = 125;
                    }
                }
                else if (count == 0)
                {
                    // An empty panel hides its whole box instead of sizing it.
                    panel.Parent.Visible = false;
                }
                else
                {
                    panel.Parent.Width = 125;
                }
            }
                
            initializing = false;
        }

        public ArrayList ImageInfoList
        {
            get { return imageInfoList; }
            set
            {
                imageInfoList = value;
                this.ultraGroupBox1.Controls.Clear();
                // Old boxes and the category table are dropped together, so a null value leaves
                // the editor empty.
                groups.Clear();

                if (value != null)
                {
                    foreach (ImageInfo imageInfo in value)
                    {
                        // Get the group from the groups cache.
                        UltraExpandableGroupBoxPanel panel = groups[(object)imageInfo.Category] as UltraExpandableGroupBoxPanel;

                        // If the group wasn't in the cache, create one.
                        if (panel == null)
                        {
                            // The first image of a category creates its box, docked left at the
                            // default width of 125, which Update may later change.
                            UltraExpandableGroupBox group = new UltraExpandableGroupBox();
                            group.Dock = System.Windows.Forms.DockStyle.Left;
                            group.Width = 125;
                            group.Text = imageInfo.Category;
                            group.StyleSetName = "gbImageEditor";

                            panel = new UltraExpandableGroupBoxPanel();
                            panel.Dock = DockStyle.Fill;
                            group.Controls.Add(panel);

                            // Also add the new group to the cache.
                            groups[imageInfo.Category] = panel;

                            this.ultraGroupBox1.Controls.Add(group);

                            // Each new flow layout copies alignment and vertical gap from the
                            // designer's template manager but uses a horizontal gap of 2. Passing
                            // components ties it to this control's container, which Dispose
                            // disposes.
                            UltraFlowLayoutManager flowLayout = new UltraFlowLayoutManager(this.components);
                            flowLayout.Alignment = this.ultraFlowLayoutManager1.Alignment;
                            flowLayout.VerticalGap = this.ultraFlowLayoutManager1.VerticalGap;
                            flowLayout.ContainerControl = panel;
                            panel.AutoScroll = true;
                            flowLayout.HorizontalGap = 2;
                            group.ExpansionIndicator = GroupBoxExpansionIndicator.Near;
                        }

                        // Add the control to the group.
                        CustomImageEnumDropDown control = new CustomImageEnumDropDown(imageInfo);
                        control.FileName = imageInfo.FileName;
                        control.Label = imageInfo.Name;
                        control.Width = 100;
                        // Each drop-down is 100 wide and 8 taller than its default height; its
                        // ValueChanged is forwarded through image_ValueChanged.
                        control.Height += 8;
                        control.ValueChanged += new EventHandler(image_ValueChanged);

                        panel.Controls.Add(control);
                    }
                }
            }
        }

        private void image_ValueChanged(object sender, EventArgs e)
        {
            if (!this.initializing)
                OnValueChanged();
        }


        public event EventHandler ValueChanged;
        protected virtual void OnValueChanged()
        {
            if (this.ValueChanged != null)
                this.ValueChanged(this, EventArgs.Empty);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "All image files (*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico;*.emf;*.wmf)|*.bmp;*.gif;*" +
                ".jpg;*.jpeg;*.png;*.ico;*.emf;*.wmf|Bitmap files (*.bmp;*.gif;*.jpg;*.jpeg;*.png" +
                ";*.ico)|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico|Metafiles (*.emf;*.wmf)|*.emf;*.wmf" +
                "";
            this.openFileDialog1.Title = "Open";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderOnly;
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(310, 244);
            this.ultraGroupBox1.StyleSetName = "gbPanelBackground";
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.Alignment = Infragistics.Win.Layout.FlowLayoutAlignment.Near;
            this.ultraFlowLayoutManager1.HorizontalGap = 0;
            this.ultraFlowLayoutManager1.VerticalGap = 3;
            // 
            // ComponentRoleImagesEditor
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraGroupBox1});
            this.Name = "ComponentRoleImagesEditor";
            this.Size = new System.Drawing.Size(310, 244);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #endregion
    }
}
