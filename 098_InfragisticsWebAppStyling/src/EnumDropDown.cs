/*
 * Lets the user pick one value of any enum type from a popup list that opens under an image-only
 * drop-down button. FillFromEnum loads the list from the enum's values, optionally sorted by
 * SortComparer, and sets Value. Choosing an item by mouse or Enter sets Value, closes the popup
 * and raises ValueChanged. The button and the list rows carry a transparent placeholder image
 * sized by ImageSize. EnumDropDownDrawFilter paints over that image a gradient, hatch, cursor or
 * generic picture of the value, chosen by EnumImageContext, Color1 and Color2. The designer
 * removes the sizing handles, and SetBoundsCore keeps the control exactly the button's size.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace Infragistics.Web.AppStyling
{
	[System.ComponentModel.Designer(typeof(EnumDropDownDesigner))]
    public class EnumDropDown : AppStylingControlBase
    {
        /// <summary>
        /// Selects how the draw filter paints values. FillFromEnum switches it to Gradient or Hatch
        /// from the enum's type.
        /// </summary>
        private EnumImageContext enumImageContext = EnumImageContext.Generic;
        private Color color1 = System.Drawing.Color.Empty;
        private Color color2 = System.Drawing.Color.Empty;

        private UltraDropDownButton ultraDropDownButton1;
        private UltraListView ultraListView;
        private UltraPopupControlContainer ultraPopupControlContainer1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Enum passed to the last FillFromEnum call. Value falls back to it while m_value is null,
        /// and SortComparer uses it to refill the list.
        /// </summary>
        private System.Enum defaultValue;
        private System.Enum m_value;
        private System.Collections.IComparer sortComparer;

        /// <summary>
        /// Empty means the placeholder size is taken from TabbedColorSelector.PlaceHolderImage.
        /// </summary>
        private System.Drawing.Size imageSize = System.Drawing.Size.Empty;
        /// <summary>
        /// Cached transparent bitmap for a non-default ImageSize. It is rebuilt when its size no
        /// longer matches.
        /// </summary>
        private System.Drawing.Image placeHolderImage;

        public EnumDropDown()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overrides designer values such as AutoSize
            // and the image sizes on controls that must already exist.
            InitializeUI();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            
            base.Dispose( disposing );
        }

        #region Private methods
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EnumDropDown));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();

            this.ultraDropDownButton1 = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ultraListView = new Infragistics.Win.UltraWinListView.UltraListView();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDownButton1
            // 
            this.ultraDropDownButton1.AccessibleDescription = ((string)(resources.GetObject("ultraDropDownButton1.AccessibleDescription")));
            this.ultraDropDownButton1.AccessibleName = ((string)(resources.GetObject("ultraDropDownButton1.AccessibleName")));
            this.ultraDropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraDropDownButton1.Anchor")));
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            appearance1.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
            appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
            this.ultraDropDownButton1.Appearance = appearance1;
            this.ultraDropDownButton1.AutoSize = ((bool)(resources.GetObject("ultraDropDownButton1.AutoSize")));
            this.ultraDropDownButton1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraDropDownButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraDropDownButton1.BackgroundImage")));
            this.ultraDropDownButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.ultraDropDownButton1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraDropDownButton1.Dock")));
            this.ultraDropDownButton1.Enabled = ((bool)(resources.GetObject("ultraDropDownButton1.Enabled")));
            this.ultraDropDownButton1.Font = ((System.Drawing.Font)(resources.GetObject("ultraDropDownButton1.Font")));
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
            appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
            this.ultraDropDownButton1.HotTrackAppearance = appearance2;
            this.ultraDropDownButton1.ImageSize = new System.Drawing.Size(18, 18);
            this.ultraDropDownButton1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraDropDownButton1.ImeMode")));
            this.ultraDropDownButton1.Location = ((System.Drawing.Point)(resources.GetObject("ultraDropDownButton1.Location")));
            this.ultraDropDownButton1.Name = "ultraDropDownButton1";
            this.ultraDropDownButton1.PopupItemKey = "ultraListView";
            this.ultraDropDownButton1.PopupItemProvider = this.ultraPopupControlContainer1;
            appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance3.ImageBackground")));
            appearance3.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance3.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
            appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
            this.ultraDropDownButton1.PressedAppearance = appearance3;
            this.ultraDropDownButton1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraDropDownButton1.RightToLeft")));
            this.ultraDropDownButton1.ShowFocusRect = false;
            this.ultraDropDownButton1.ShowOutline = false;
            this.ultraDropDownButton1.Size = ((System.Drawing.Size)(resources.GetObject("ultraDropDownButton1.Size")));
            this.ultraDropDownButton1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.ultraDropDownButton1.TabIndex = ((int)(resources.GetObject("ultraDropDownButton1.TabIndex")));
            this.ultraDropDownButton1.Text = resources.GetString("ultraDropDownButton1.Text");
            this.ultraDropDownButton1.UseAppStyling = false;
            this.ultraDropDownButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDropDownButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDropDownButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDropDownButton1.Visible = ((bool)(resources.GetObject("ultraDropDownButton1.Visible")));

            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PopupControl = this.ultraListView;
            this.ultraPopupControlContainer1.Opening += new CancelEventHandler(ultraPopupControlContainer1_Opening);
            this.ultraPopupControlContainer1.Opened += new EventHandler(ultraPopupControlContainer1_Opened);

            // 
            // ultraListView
            // 
            this.ultraListView.AccessibleDescription = ((string)(resources.GetObject("ultraListView.AccessibleDescription")));
            this.ultraListView.AccessibleName = ((string)(resources.GetObject("ultraListView.AccessibleName")));
            this.ultraListView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraListView.Anchor")));
            this.ultraListView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraListView.BackgroundImage")));
            this.ultraListView.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraListView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraListView.Dock")));
            this.ultraListView.Enabled = ((bool)(resources.GetObject("ultraListView.Enabled")));
            this.ultraListView.Font = ((System.Drawing.Font)(resources.GetObject("ultraListView.Font")));
            this.ultraListView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraListView.ImeMode")));
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
            appearance4.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
            appearance4.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");
            this.ultraListView.ItemSettings.Appearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(235)), ((System.Byte)(235)), ((System.Byte)(235)));
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
            appearance5.TextHAlignAsString = resources.GetString("appearance5.TextHAlignAsString");
            appearance5.TextVAlignAsString = resources.GetString("appearance5.TextVAlignAsString");
            this.ultraListView.ItemSettings.SelectedAppearance = appearance5;
            this.ultraListView.Location = ((System.Drawing.Point)(resources.GetObject("ultraListView.Location1")));
            this.ultraListView.Name = "ultraListView";
            this.ultraListView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraListView.RightToLeft")));
            this.ultraListView.Size = ((System.Drawing.Size)(resources.GetObject("ultraListView.Size")));
            this.ultraListView.TabIndex = ((int)(resources.GetObject("ultraListView.TabIndex")));
            this.ultraListView.Text = resources.GetString("ultraListView.Text");
            this.ultraListView.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ultraListView.ViewSettingsList.ImageSize = new System.Drawing.Size(20, 16);
            this.ultraListView.ViewSettingsList.MultiColumn = false;
            this.ultraListView.Visible = ((bool)(resources.GetObject("ultraListView.Visible")));
            this.ultraListView.KeyDown += new KeyEventHandler(listView_KeyDown);
            this.ultraListView.KeyPress += new KeyPressEventHandler(listView_KeyPress);
            this.ultraListView.MouseUp += new MouseEventHandler(listView_MouseDown);
            // 
            // EnumDropDown
            //
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new Control[] { ultraDropDownButton1, ultraListView });
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "EnumDropDown";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Also called from the ImageSize setter. It puts the placeholder image on the button and
        /// on every list item so there is an image element for the draw filter to paint into. Each
        /// call attaches a new draw filter to both controls.
        /// </summary>
        private void InitializeUI()
        {
            this.ultraDropDownButton1.AutoSize = true;
            this.ultraDropDownButton1.Appearance.Image = this.PlaceHolderImage;
            this.ultraDropDownButton1.ImageSize = this.PlaceHolderImage.Size;
            this.ultraDropDownButton1.Size = this.ultraDropDownButton1.PreferredSize;
            this.ultraListView.ViewSettingsList.ImageSize = this.PlaceHolderImage.Size;
            this.ultraListView.ItemSettings.Appearance.Image = this.PlaceHolderImage;
            this.ultraListView.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Extended;
            EnumDropDownDrawFilter drawFilter = new EnumDropDownDrawFilter(this);
            this.ultraDropDownButton1.DrawFilter = drawFilter;
            this.ultraListView.DrawFilter = drawFilter;
        }

        /// <summary>
        /// Forces the button to rebuild its elements so the draw filter repaints the new Value.
        /// Before the handle exists there is nothing to redraw.
        /// </summary>
        private void DirtyChildElements()
        {
            if (!this.IsHandleCreated)
                return;

            Infragistics.Win.UIElement mainElement = this.ultraDropDownButton1.MainUIElement;
            if (mainElement != null)
                mainElement.DirtyChildElements(true);
        }
        #endregion // Private methods

        #region Internal Methods

		#region FillFromEnum

		/// <summary>
		/// An enum that is neither GradientStyle nor BackHatchStyle resets the context only if it
		/// was Gradient or Hatch, so any other context set through the property is kept.
		/// </summary>
		internal void FillFromEnum (System.Enum defaultValue)
		{
			this.ultraListView.Items.Clear();

			this.defaultValue = defaultValue;

			System.Type type = defaultValue.GetType();

			// add image context
			if (defaultValue is GradientStyle)
			{
				enumImageContext = EnumImageContext.Gradient;
			}
			else if (defaultValue is BackHatchStyle)
			{
				enumImageContext = EnumImageContext.Hatch;
			}
			else if (enumImageContext == EnumImageContext.Gradient || enumImageContext == EnumImageContext.Hatch)
			{
				enumImageContext = EnumImageContext.Generic;
			}

			System.Array values = Enum.GetValues(type);
			// Without a comparer the items keep Enum.GetValues order, which is sorted by
			// underlying value.
			if ( this.SortComparer != null )
				System.Array.Sort(values, this.SortComparer);

			foreach (System.Enum enumValue in values)
			{
				// Enum.GetName returns a single name for a given underlying value, so aliases
				// share one label. For A = 1, B = 1 both entries give the same name, and the
				// Exists check adds only the first.
				string itemLabel = GetValueName(enumValue);				
				
				//  is there a collision?
				if ( !this.ultraListView.Items.Exists(itemLabel) )
				{
					// no
					this.ultraListView.Items.Add(itemLabel, enumValue);
				}
			}

			// show the current selection nonetheless.
			this.Value = defaultValue;
		}
		#endregion // FillFromEnum

		#region GetValueName

		/// <summary>
		/// Name of the current Value. The popup uses it as the key to find the matching list item.
		/// </summary>
		internal String GetValueName()
		{
			return GetValueName(this.Value);
		}

		/// <summary>
		/// A null value gives an empty string rather than a name.
		/// </summary>
		internal static String GetValueName(System.Enum enumValue)
		{
			if (enumValue == null)
				return string.Empty;
			
			return System.Enum.GetName(enumValue.GetType(), enumValue);
		}
		#endregion // GetValueName


		#region (public) SelectedImage
		/// <summary>
		/// Saves the button size, turns off AutoSize and restores the size afterwards, so a new
		/// image does not resize the control. A null image leaves ImageSize unchanged. Any image
		/// other than the placeholder makes DrawSelectedImage false, so the filter stops painting
		/// the button.
		/// </summary>
		public Image SelectedImage
		{
			set
			{
				Size size = this.ultraDropDownButton1.Size;
				this.ultraDropDownButton1.AutoSize = false;
				
				this.ultraDropDownButton1.Appearance.Image = value;
				this.ultraDropDownButton1.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
				this.ultraDropDownButton1.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;

				if (value != null)
				{
					this.ultraDropDownButton1.ImageSize = value.Size;
				}

				this.ultraDropDownButton1.Size = size;
			}
		}
		#endregion // SelectedImage

		#endregion // Internal Methods

        #region Internal Properties

		/// <summary>
		/// The getter lazily falls back to defaultValue. The setter raises ValueChanged on every
		/// assignment, even when the value is unchanged.
		/// </summary>
		internal Enum Value
		{
            get
            {
                if ( this.m_value == null )
                {
                    this.m_value = this.defaultValue;    
                }

                return this.m_value;
            }
            set
            {
                this.m_value = value;
                this.DirtyChildElements();
                this.OnValueChanged();
            }
		}

		
		/// <summary>
		/// A new comparer refills the list only once an enum has been loaded. The refill sets Value
		/// back to defaultValue and raises ValueChanged.
		/// </summary>
		internal System.Collections.IComparer SortComparer
		{
			get { return this.sortComparer; }
			set
			{
				if ( this.sortComparer == value )
					return;

				this.sortComparer = value;

				// we need to refill the listview
				if ( this.defaultValue != null )
					FillFromEnum(this.defaultValue);
			}
		}

		internal EnumImageContext EnumImageContext
		{
			get { return this.enumImageContext; }
			set
			{
				this.enumImageContext = value;
			}
		}			

		/// <summary>
		/// Refreshes only the button so its gradient or hatch picture is redrawn with the new
		/// color.
		/// </summary>
		internal Color Color1
		{
			get { return this.color1; }
			set
			{
				this.color1 = value;
                this.ultraDropDownButton1.Refresh();
			}
		}
		
		internal Color Color2
		{
			get { return this.color2; }
			set
			{
				this.color2 = value;
                this.ultraDropDownButton1.Refresh();
			}
		}					

		/// <summary>
		/// True while the button still shows the placeholder image, which is the only case in which
		/// the filter paints the selected value onto the button.
		/// </summary>
		internal bool DrawSelectedImage
		{
			get
			{
				return this.ultraDropDownButton1.Appearance.Image == this.PlaceHolderImage;
			}
		}

        /// <summary>
        /// Setting the default placeholder size stores Empty, so the shared image is used again.
        /// That case always reinitializes the UI, while any other size does so only when it
        /// changes.
        /// </summary>
        internal System.Drawing.Size ImageSize
        {
            get
            {
                if (this.imageSize.IsEmpty)
                    return TabbedColorSelector.PlaceHolderImage.Size;
                
                return this.imageSize;
            }
            set
            {
                if (value == TabbedColorSelector.PlaceHolderImage.Size)
                {
                    this.imageSize = System.Drawing.Size.Empty;
                    this.InitializeUI();
                    return;
                }

                if (this.imageSize != value)
                {
                    this.imageSize = value;
                    this.InitializeUI();
                }
            }
        }

        internal bool IsDroppedDown
        {
            get
            {
                return this.ultraPopupControlContainer1.IsDisplayed;
            }
        }

        /// <summary>
        /// Example: an ImageSize of 32x16 yields a cached transparent 32x16 bitmap. Changing it to
        /// 24x24 discards that bitmap and creates a new one.
        /// </summary>
        private System.Drawing.Image PlaceHolderImage
        {
            get
            {
                if (this.imageSize.IsEmpty)
                    return TabbedColorSelector.PlaceHolderImage;

                if (this.placeHolderImage != null && this.placeHolderImage.Size != this.imageSize)
                    this.placeHolderImage = null;

                if (this.placeHolderImage == null)
                {
                    this.placeHolderImage = new System.Drawing.Bitmap(this.imageSize.Width, this.imageSize.Height);
                    System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(this.placeHolderImage);
                    graphics.Clear(System.Drawing.Color.Transparent);
                }

                return this.placeHolderImage;
            }
        }
        #endregion // Internal Properties	

        #region Event Handlers and Overrides
        /// <summary>
        /// Ignores the requested width and height and always uses the button's size.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            base.SetBoundsCore( x, y, this.ultraDropDownButton1.Width, this.ultraDropDownButton1.Height, specified );
        }

        /// <summary>
        /// Wired to MouseUp. It hit-tests the release point and commits only when the point lies on
        /// an item, so a release on empty space leaves the popup open.
        /// </summary>
        private void listView_MouseDown(object sender, MouseEventArgs e)
        {
            UltraListView list = sender as UltraListView;
            UIElement element = list.UIElement.ElementFromPoint(new Point(e.X, e.Y));

            if (element == null)
                return;

            UltraListViewItem item = element.GetContext(typeof(UltraListViewItem)) as UltraListViewItem;

            if (item == null)
                return;

            this.Value = (System.Enum)item.Value;
            this.ultraDropDownButton1.CloseUp( );
        }

        /// <summary>
        /// Enter commits the first selected item and closes the popup. With nothing selected it
        /// does nothing.
        /// </summary>
        private void listView_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                UltraListView list = sender as UltraListView;

                if (list.SelectedItems.Count == 0)
                    return;

                UltraListViewItem item = list.SelectedItems[0];

                this.Value = (System.Enum)item.Value;
                this.ultraDropDownButton1.CloseUp();
            }
        }

        /// <summary>
        /// Only when nothing is selected: Down selects the first item and Up the last. Otherwise
        /// the list's own navigation applies.
        /// </summary>
        private void listView_KeyDown(object sender, KeyEventArgs e)
		{
            UltraListView list = sender as UltraListView;

            if (list.Items.Count > 0 && list.SelectedItems.Count == 0)
            {
                UltraListViewItem itemToSelect = null;
                if (e.KeyCode == Keys.Down)
                    itemToSelect = list.Items[0];
                else if (e.KeyCode == Keys.Up)
                    itemToSelect = list.Items[list.Items.Count-1];
                
                if (itemToSelect != null)
                {
                    list.ActiveItem = itemToSelect;
                    list.PerformAction(Infragistics.Win.UltraWinListView.UltraListViewAction.SetActiveItem, false, false);
                }
            }
		}

		/// <summary>
		/// Sizes the list to fit every item plus a 2-pixel border. For example, 8 items of height
		/// 20 give a height of 8 × 20 + 2 = 162. It then looks up the current value's item by name,
		/// activates it and makes it the sole selection.
		/// </summary>
		private void ultraPopupControlContainer1_Opening(object sender, CancelEventArgs e)
		{
			// set the popup size
			Size itemSize = this.ultraListView.ItemSizeResolved;
			int itemHeight = itemSize.Height;
			int height = itemHeight * this.ultraListView.Items.Count + 2;	// (2) accounts for the listview border
			int width = this.ultraListView.ItemSizeResolved.Width + 2; // (2) accounts for the listview border    
			this.ultraListView.SetBounds(0, 0, width, height, BoundsSpecified.Size);

			// need to activate the current value
			UltraListViewItem currentItem = this.ultraListView.Items[this.GetValueName()];

			this.ultraListView.ActiveItem = currentItem;

			// deselect all filters
			this.ultraListView.SelectedItems.Clear();

			// select the current filter
			this.ultraListView.SelectedItems.Add(currentItem);

			// ensure the item is visible
			this.ultraListView.ActiveItem.BringIntoView();
		}

		/// <summary>
		/// Focus on the list lets the Enter and arrow-key handlers receive input.
		/// </summary>
		private void ultraPopupControlContainer1_Opened(object sender, EventArgs e)
		{
			// Focus on the list when the popup is opened.  this allows us to handle keypress
			// via the keydown event.
			if (this.ultraPopupControlContainer1.PopupControl != null)
				this.ultraPopupControlContainer1.PopupControl.Focus();
		}
        #endregion // Event Handlers and Overrides

        #region Custom Events		
		/// <summary>
		/// The synchronized accessors lock on the instance while handlers are added or removed.
		/// </summary>
		public event EventHandler ValueChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onValueChangedHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onValueChangedHandler -= value;
			}
		}		
		/// <summary>
		/// Invoked by every Value assignment.
		/// </summary>
		protected virtual void OnValueChanged()
		{
			if (this.onValueChangedHandler != null)
			{
				this.onValueChangedHandler(this, EventArgs.Empty);
			}
		}	
		private EventHandler onValueChangedHandler;
		#endregion // Custom Events		
    }

	#region EnumDropDownDesigner

	/// <summary>
	/// Clears every sizing handle in the designer, matching SetBoundsCore, which fixes the
	/// control's size to the button.
	/// </summary>
	internal class EnumDropDownDesigner : UltraControlDesigner
	{
		public override System.Windows.Forms.Design.SelectionRules SelectionRules
		{
			get
			{
                return base.SelectionRules & ~System.Windows.Forms.Design.SelectionRules.AllSizeable;
			}
		}
	}

	#endregion // EnumDropDownDesigner

	#region EnumDropDownDrawFilter

	/// <summary>
	/// One instance is shared by the button and the list. It replaces their image drawing with a
	/// picture of an enum value.
	/// </summary>
	internal class EnumDropDownDrawFilter : IUIElementDrawFilter
	{
		private EnumDropDown enumDropDown;

		internal EnumDropDownDrawFilter(EnumDropDown enumDropDown)
		{
			this.enumDropDown = enumDropDown;
		}

		/// <summary>
		/// Every plain image element is intercepted. The button's image is intercepted only while
		/// it still shows the placeholder.
		/// </summary>
		DrawPhase IUIElementDrawFilter.GetPhasesToFilter(ref UIElementDrawParams drawParams)
		{
			if (drawParams.Element is Infragistics.Win.ImageUIElement)
			{
				return DrawPhase.BeforeDrawImage;
			}
			else if (drawParams.Element is Infragistics.Win.ImageAndTextUIElement.ImageAndTextDependentImageUIElement
						&& this.enumDropDown.DrawSelectedImage )
			{
				return DrawPhase.BeforeDrawImage;
			}

			return DrawPhase.None;
		}

		/// <summary>
		/// Returning true suppresses the default image drawing. When Value is null the default
		/// drawing is kept.
		/// </summary>
		bool IUIElementDrawFilter.DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
		{
			if ( this.enumDropDown.Value == null )
				return false;

			UltraListViewItem item = drawParams.Element.GetContext(typeof(UltraListViewItem)) as UltraListViewItem;

			Enum enumValue = null;

			// A list row carries its own value in its item context. The button has no item, so it
			// shows the current Value.
			if ( item != null )
			{
				enumValue = (Enum)item.Value;
			}
			else
			{
				enumValue = this.enumDropDown.Value;
			}
			
			// Gradient and Hatch cast the value to the style type that FillFromEnum detected and
			// draw it with Color1 and Color2.
			switch (this.enumDropDown.EnumImageContext)
			{
				case EnumImageContext.Gradient:
					Utils.DrawGradientBox(drawParams, this.enumDropDown.Color1, this.enumDropDown.Color2, (GradientStyle)enumValue);
					break;
				case EnumImageContext.Hatch:
					Utils.DrawHatchBox(drawParams, this.enumDropDown.Color1, this.enumDropDown.Color2, (BackHatchStyle)enumValue);
					break;
				// CursorType values are drawn as cursors. Any other enum is drawn through
				// DrawEnumImage with the current context.
				default:
					// process the cursor special
					if (enumValue is CursorType)
						Utils.DrawCursor(drawParams, (CursorType)enumValue);
					else
						Utils.DrawEnumImage(drawParams,enumValue, this.enumDropDown.EnumImageContext);
						
					break;
			}

			return true;
		}
	}

	#endregion //EnumDropDownDrawFilter
}
