/*
 * Chunk shows one control inside an expandable group box. When the box is expanded, the control
 * sits in the content panel. When it is collapsed, the chunk narrows to its header width and the
 * same control is instead offered through the drop-down button's popup container. Changes to
 * Control, Expanded or Text bump a version counter and then call UpdateSize, which resizes only
 * when that counter differs from the last version it applied. Setting Hidden raises HiddenChanged
 * so a listener can lay the chunks out again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;

using Infragistics.Win;
using Infragistics.Win.Design;
using Infragistics.Win.Misc;


namespace Infragistics.Web.AppStyling
{
	/// <summary>
	///		<b>Beta: AppStyling Framework v[*VERSIONSTRING*]</b>
	///		<para>
	///			The Chunk is a UserControl that is used to display another control in a collapsible/expandable group box.
	///		</para>
	/// </summary>
	/// <remarks>
	///		<b>Beta: AppStyling Framework v[*VERSIONSTRING*]</b>
	///		<para>
	///			The Chunk is a UserControl that is used to display another control in a collapsible/expandable group box.
	///		</para>
	/// </remarks>
	internal class Chunk : AppStylingControlBase
	{
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
		private Infragistics.Win.Misc.UltraDropDownButton ultraDropDownButton1;
		private System.ComponentModel.IContainer components;

		private Control				control;
		private bool				expanded	= true;
		private int					minWidth;
		private bool				minWidthDirty	= true;
		private bool				controlVisible	= true;
		private bool				hidden = false;

		/// <summary>
		/// Both counters start equal, so a new chunk reports no pending size change until the first
		/// bump.
		/// </summary>
		private int chunkSizeVersion		= int.MinValue;
		private int lastChunkSizeVersion	= int.MinValue;

		internal event EventHandler HiddenChanged;

		public Chunk() : base()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			this.InitializeUI();
		}

		public Control Control
		{
			get { return control; }
			set
			{
				// Assigning the control that is already hosted is a no-op.
				if (control == value)
					return;

				// Remove the currently associated control
				if (control != null)
				{
					ultraExpandableGroupBoxPanel1.Controls.Remove(control);

					// The outgoing control is handed back to the owning form rather than left
					// detached; if the chunk has no form yet, it is only removed from the panel.
					Form f = this.FindForm();

					if (f != null)
						f.Controls.Add(control);
				}

				control = value;

				if (control != null)
				{
					// The same control becomes both the panel content and the popup content, so it
					// can be shown in either mode.
					control.Location = new Point(0, 0);
					ultraExpandableGroupBoxPanel1.Controls.Add(control);
					ultraPopupControlContainer1.PopupControl = control;
				}

				this.BumpChunkSizeVersion();
				this.UpdateSize();
			}
		}

		internal bool Expanded
		{
			get { return expanded; }
			set
			{
				if (expanded == value)
					return;

				expanded = value;

				// Collapsing hides the control at once; showing it again after expanding is left
				// to UpdateSize.
				if (!expanded && control != null)
					ControlVisible = false;

				this.BumpChunkSizeVersion();
				this.UpdateSize();
			}
		}

		public bool Hidden
        {
			get	{ return hidden; }
            set 
			{
				if (this.Hidden == value)
					return;
				
				hidden = value;

				// Before the handle exists only the flag is stored, and OnHandleCreated applies it
				// later.
				if (this.IsHandleCreated)
					this.Visible = !value;
                
                this.OnHiddenChanged();
			}
        }

		#region Text property
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
		public override string Text
		{
			get { return this.ultraExpandableGroupBox1.Text; }
			set
			{
				if (this.ultraExpandableGroupBox1.Text == value)
					return;

				this.ultraExpandableGroupBox1.Text = value;
				this.ultraDropDownButton1.Text = value;

				// A new caption can change the header's preferred width, so the cached collapsed
				// width is recomputed on the next MinWidth read.
				this.minWidthDirty = true;

				this.BumpChunkSizeVersion();
				this.UpdateSize();
			}
		}

		#endregion Text

		#region ControlVisible
		private bool ControlVisible
		{
			get { return controlVisible; }
			set
			{
				if (controlVisible == value)
					return;

				controlVisible = value;

				// This setter uses control directly, so every caller checks it for null first.
				if (this.IsHandleCreated == true)
					control.Visible = value;
			}
		}
		#endregion ControlVisible

		#region HeaderExtent
		private int HeaderExtent
		{
			get
			{
				// With the header on top, the extent is the header height, for example a 216-pixel
				// box with a 190-pixel panel gives 26. With the header on the left it is the whole
				// box width, and any other position gives 0.
				switch (ultraExpandableGroupBox1.HeaderPosition)
				{
					case GroupBoxHeaderPosition.Top:
						return ultraExpandableGroupBox1.Height - ultraExpandableGroupBoxPanel1.Height;
					case GroupBoxHeaderPosition.Left:
						return ultraExpandableGroupBox1.Width;
				}

				return 0;
			}
		}
		#endregion HeaderExtent

		#region IsChunkSizeDirty
		private bool IsChunkSizeDirty
		{ 
			get { return this.chunkSizeVersion != this.lastChunkSizeVersion; }
		}
		#endregion IsChunkSizeDirty

		#region MinWidth
		private int MinWidth
		{
			get
			{
				if (minWidthDirty)
					CalculateMinWidth();
				return minWidth;
			}
		}
		#endregion MinWidth
		
		protected override void OnHandleCreated(EventArgs e)
		{
			this.Visible = !this.Hidden;
			if (this.control != null)
				this.control.Visible = this.controlVisible;

			base.OnHandleCreated (e);
		}

		#region BumpChunkSizeVersion
		private void BumpChunkSizeVersion()
		{
			// At int.MaxValue the counter wraps to int.MinValue instead of overflowing; only
			// inequality with the last applied version matters.
			if (chunkSizeVersion < int.MaxValue)
				chunkSizeVersion++;
			else
				chunkSizeVersion = int.MinValue;
		}
		#endregion BumpChunkSizeVersion

		#region CalculateMinWidth

		private void CalculateMinWidth()
		{
			UltraGroupBoxUIElement ultraGroupBoxUIElement = this.ultraExpandableGroupBox1.UIElement;

			// Without a UI element there is nothing to measure, so minWidth keeps its previous
			// value, which is 0 at first.
			if (ultraGroupBoxUIElement == null)
				return;

			ultraGroupBoxUIElement.VerifyChildElements();
			minWidth = ultraGroupBoxUIElement.GetPreferredHorizontalHeaderWidth();
		}
 
		#endregion CalculateMinWidth

		#region UpdateSize
		internal void UpdateSize()
		{
			if (!IsChunkSizeDirty)
				return;

			// Expanded mode hides the drop-down button, while collapsed mode hides the control and
			// shows the button in its place.
			if (expanded)
			{
				this.Size = GetPreferredSizeExpanded();
				this.ultraDropDownButton1.Visible = false;

				if (control != null)
					ControlVisible = true;
			}
			else
			{
				this.Size = GetPreferredSizeCollapsed();

				if (control != null)
					ControlVisible = false;

				this.ultraDropDownButton1.Visible = true;
			}

			// Recording the applied version makes repeated calls return early until the next bump.
			lastChunkSizeVersion = chunkSizeVersion;
		}
 
		#endregion UpdateSize

		#region GetPreferredSizeExpanded
		public Size GetPreferredSizeExpanded()
		{
			// For example, a 300×180 control with a 26-pixel header gives 300×206.
			int width = control != null
					? control.Width
					: 0;

			int height = control != null
					? control.Height
					: 0;

			int headerExtent	= this.HeaderExtent;
			height				+= headerExtent;

			return new Size(width, height);
		}
 
		#endregion GetPreferredSizeExpanded

		#region GetPreferredSizeCollapsed
		public Size GetPreferredSizeCollapsed()
		{
			// A collapsed chunk keeps the expanded height but narrows to the header's preferred
			// width.
			int width = this.MinWidth;

			int height = control != null
					? control.Height
					: 0;

			int headerExtent = this.HeaderExtent;
			height += headerExtent;

			return new Size(width, height);
		}
 
		#endregion GetPreferredSizeCollapsed

		#region GetPreferredSize

		public Size GetPreferredSize()
		{
			if (this.Expanded)
				return this.GetPreferredSizeExpanded();
			else
				return this.GetPreferredSizeCollapsed();
		}
 
		#endregion GetPreferredSize

		protected virtual void OnHiddenChanged()
		{
			if (this.HiddenChanged != null)
				this.HiddenChanged(this, EventArgs.Empty);
		}

		private void ultraExpandableGroupBox1_ExpandedStateChanged(object sender, EventArgs e)
		{
			UltraExpandableGroupBox ultraExpandableGroupBox1 = sender as UltraExpandableGroupBox;

			// Expanding puts the header on top; collapsing moves it to the left edge as a narrow
			// strip with an expand/collapse indicator.
			if (ultraExpandableGroupBox1.Expanded)
			{
				ultraExpandableGroupBox1.HeaderPosition		= GroupBoxHeaderPosition.Top;
				ultraExpandableGroupBox1.ExpansionIndicator = GroupBoxExpansionIndicator.CheckOnCollapse;
			}
			else
			{
				ultraExpandableGroupBox1.HeaderPosition		= GroupBoxHeaderPosition.Left;
				ultraExpandableGroupBox1.ExpansionIndicator = GroupBoxExpansionIndicator.ExpandCollapse;
			}

			// Force resize
			this.Width = this.ultraExpandableGroupBox1.Width;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container and the components it tracks, such as the popup container, are
			// released only on the explicit-dispose path.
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Chunk));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ultraDropDownButton1 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraExpandableGroupBox1
			// 
			this.ultraExpandableGroupBox1.AccessibleDescription = ((string)(resources.GetObject("ultraExpandableGroupBox1.AccessibleDescription")));
			this.ultraExpandableGroupBox1.AccessibleName = ((string)(resources.GetObject("ultraExpandableGroupBox1.AccessibleName")));
			this.ultraExpandableGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraExpandableGroupBox1.Anchor")));
			appearance1.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(203)));
			appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
			appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
			this.ultraExpandableGroupBox1.Appearance = appearance1;
			this.ultraExpandableGroupBox1.BackColorInternal = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(203)));
			this.ultraExpandableGroupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraExpandableGroupBox1.BackgroundImage")));
			this.ultraExpandableGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularRaised;
			this.ultraExpandableGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
			appearance2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(234)), ((System.Byte)(235)), ((System.Byte)(236)));
			appearance2.BorderColor = System.Drawing.Color.Silver;
			appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
			appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
			this.ultraExpandableGroupBox1.ContentAreaAppearance = appearance2;
			this.ultraExpandableGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																								   this.ultraExpandableGroupBoxPanel1});
			this.ultraExpandableGroupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraExpandableGroupBox1.Dock")));
			this.ultraExpandableGroupBox1.Enabled = ((bool)(resources.GetObject("ultraExpandableGroupBox1.Enabled")));
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(304, 216);
			this.ultraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.CheckOnExpand;
			this.ultraExpandableGroupBox1.Font = ((System.Drawing.Font)(resources.GetObject("ultraExpandableGroupBox1.Font")));
			appearance3.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance3.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance3.FontData.Name = resources.GetString("resource.Name");
			appearance3.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance3.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance3.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance3.ImageBackground")));
			appearance3.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
			appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
			this.ultraExpandableGroupBox1.HeaderAppearance = appearance3;
			this.ultraExpandableGroupBox1.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
			this.ultraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Top;
			this.ultraExpandableGroupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraExpandableGroupBox1.ImeMode")));
			this.ultraExpandableGroupBox1.Location = ((System.Drawing.Point)(resources.GetObject("ultraExpandableGroupBox1.Location")));
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraExpandableGroupBox1.RightToLeft")));
			this.ultraExpandableGroupBox1.Size = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBox1.Size")));
			this.ultraExpandableGroupBox1.TabIndex = ((int)(resources.GetObject("ultraExpandableGroupBox1.TabIndex")));
			this.ultraExpandableGroupBox1.Text = resources.GetString("ultraExpandableGroupBox1.Text");
			this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			this.ultraExpandableGroupBox1.Visible = ((bool)(resources.GetObject("ultraExpandableGroupBox1.Visible")));
			this.ultraExpandableGroupBox1.WrapText = false;
			this.ultraExpandableGroupBox1.ExpandedStateChanged += new System.EventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanged);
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
																										this.ultraDropDownButton1});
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
			// ultraDropDownButton1
			// 
			this.ultraDropDownButton1.AccessibleDescription = ((string)(resources.GetObject("ultraDropDownButton1.AccessibleDescription")));
			this.ultraDropDownButton1.AccessibleName = ((string)(resources.GetObject("ultraDropDownButton1.AccessibleName")));
			this.ultraDropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraDropDownButton1.Anchor")));
			this.ultraDropDownButton1.AutoSize = ((bool)(resources.GetObject("ultraDropDownButton1.AutoSize")));
			this.ultraDropDownButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraDropDownButton1.BackgroundImage")));
			this.ultraDropDownButton1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraDropDownButton1.Dock")));
			this.ultraDropDownButton1.Enabled = ((bool)(resources.GetObject("ultraDropDownButton1.Enabled")));
			this.ultraDropDownButton1.Font = ((System.Drawing.Font)(resources.GetObject("ultraDropDownButton1.Font")));
			this.ultraDropDownButton1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraDropDownButton1.ImeMode")));
			this.ultraDropDownButton1.Location = ((System.Drawing.Point)(resources.GetObject("ultraDropDownButton1.Location")));
			this.ultraDropDownButton1.Name = "ultraDropDownButton1";
			this.ultraDropDownButton1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraDropDownButton1.RightToLeft")));
			this.ultraDropDownButton1.Size = ((System.Drawing.Size)(resources.GetObject("ultraDropDownButton1.Size")));
			this.ultraDropDownButton1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.ultraDropDownButton1.TabIndex = ((int)(resources.GetObject("ultraDropDownButton1.TabIndex")));
			this.ultraDropDownButton1.Text = resources.GetString("ultraDropDownButton1.Text");
			this.ultraDropDownButton1.Visible = ((bool)(resources.GetObject("ultraDropDownButton1.Visible")));
			// 
			// Chunk
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(234)), ((System.Byte)(235)), ((System.Byte)(236)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.ultraExpandableGroupBox1});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "Chunk";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void InitializeUI()
		{
			// This links the drop-down button to the popup container that holds the control, and
			// docks both the group box and the button to fill the chunk.
			this.ultraDropDownButton1.PopupItem = this.ultraPopupControlContainer1;
			this.ultraExpandableGroupBox1.Dock	= DockStyle.Fill;
			this.ultraDropDownButton1.Visible	= false;
			this.ultraDropDownButton1.Dock		= DockStyle.Fill;

			// The version counters are still equal here, so this call returns without resizing.
			this.UpdateSize();
		}
	}
}
