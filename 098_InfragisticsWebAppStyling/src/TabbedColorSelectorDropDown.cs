/*
 * Provides a compact drop-down button that shows a chosen color and edits it through one
 * TabbedColorSelector popup shared by all instances. Opening the button seeds the shared selector
 * with this instance's color and subscribes to its commit and cancel events; closing unsubscribes,
 * so only the open instance reacts. A commit copies the selector's color into Color, which
 * repaints the button and raises ValueChanged and then ColorChanged. UltraDropDownButtonDrawFilter
 * paints the swatch over the button's placeholder image.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// The designer type removes every resize handle at design time.
    /// </summary>
    [Designer(typeof(TabbedColorSelectorDropDownDesigner))]
    class TabbedColorSelectorDropDown : AppStylingControlBase
    {
        private UltraDropDownButton ultraDropDownButton1;
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;

        /// <summary>
        /// One popup instance serves every drop-down; SharedTabbedColorSelector creates it on first
        /// use and DisposeSharedTabbedColorSelector releases it.
        /// </summary>
        private static TabbedColorSelector sharedTabbedColorSelector;

        /// <summary>
        /// The raw stored color; the Color getter passes it through Utils.GetActualColor before
        /// handing it out.
        /// </summary>
        private Color color = SystemColors.Control;

        #region Constructors

        public TabbedColorSelectorDropDown()
        {
            InitializeComponent();

            InitializeUI();
        }

        #endregion Constructors

        #region Overrides

        /// <summary>
        /// Disposes only the component container; the shared selector is not disposed here and
        /// outlives each instance.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overrides

        #region InitializeComponent

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the button from resources, assigns its three appearances and wires its
        /// DroppingDown and ClosedUp handlers; InitializeUI runs afterwards and overrides some of
        /// these settings.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TabbedColorSelectorDropDown));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraDropDownButton1 = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.SuspendLayout();
            // 
            // ultraDropDownButton1
            // 
            this.ultraDropDownButton1.AccessibleDescription = ((string)(resources.GetObject("ultraDropDownButton1.AccessibleDescription")));
            this.ultraDropDownButton1.AccessibleName = ((string)(resources.GetObject("ultraDropDownButton1.AccessibleName")));
            this.ultraDropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraDropDownButton1.Anchor")));
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            appearance1.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
            appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
            this.ultraDropDownButton1.Appearance = appearance1;
            this.ultraDropDownButton1.AutoSize = ((bool)(resources.GetObject("ultraDropDownButton1.AutoSize")));
            this.ultraDropDownButton1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraDropDownButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraDropDownButton1.BackgroundImage")));
            this.ultraDropDownButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.ultraDropDownButton1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraDropDownButton1.Dock")));
            this.ultraDropDownButton1.Enabled = ((bool)(resources.GetObject("ultraDropDownButton1.Enabled")));
            this.ultraDropDownButton1.Font = ((System.Drawing.Font)(resources.GetObject("ultraDropDownButton1.Font")));
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
            appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
            this.ultraDropDownButton1.HotTrackAppearance = appearance2;
            this.ultraDropDownButton1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraDropDownButton1.ImeMode")));
            this.ultraDropDownButton1.Location = ((System.Drawing.Point)(resources.GetObject("ultraDropDownButton1.Location")));
            this.ultraDropDownButton1.Name = "ultraDropDownButton1";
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
            this.ultraDropDownButton1.ClosedUp += new System.EventHandler(this.ultraDropDownButton1_ClosedUp);
            this.ultraDropDownButton1.DroppingDown += new System.ComponentModel.CancelEventHandler(this.ultraDropDownButton1_DroppingDown);
            // 
            // TabbedColorSelectorDropDown
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraDropDownButton1});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "TabbedColorSelectorDropDown";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.ResumeLayout(false);
        }

        private void InitializeUI()
        {
            this.ultraDropDownButton1.AutoSize = true;
            
            // AutoSize drop down doesn't have space to hide the image (when image is null)
            AppearanceBase appearance = this.ultraDropDownButton1.Appearance;
            // The placeholder image reserves room in the auto-sized button, and the draw filter
            // later paints the swatch in that space.
            appearance.Image = TabbedColorSelector.PlaceHolderImage;
            appearance.ImageVAlign = VAlign.Middle;
            appearance.ImageHAlign = HAlign.Center;
            this.ultraDropDownButton1.ImageSize = TabbedColorSelector.PlaceHolderImage.Size;

            this.ultraDropDownButton1.Size = this.ultraDropDownButton1.PreferredSize;
            this.ultraDropDownButton1.DrawFilter = new UltraDropDownButtonDrawFilter(this);

			// Reading the shared property here creates the shared selector if none exists yet.
			this.ultraPopupControlContainer1.PopupControl = TabbedColorSelectorDropDown.SharedTabbedColorSelector;

			this.ultraDropDownButton1.PopupItem = this.ultraPopupControlContainer1;
        }

        #endregion InitializeComponent

        #region Public methods

        /// <summary>
        /// Nulling the field after disposal means the next read of SharedTabbedColorSelector builds
        /// a fresh selector.
        /// </summary>
        public static void DisposeSharedTabbedColorSelector()
        {
            if (TabbedColorSelectorDropDown.sharedTabbedColorSelector != null)
            {
                TabbedColorSelectorDropDown.sharedTabbedColorSelector.Dispose();
                TabbedColorSelectorDropDown.sharedTabbedColorSelector = null;
            }
        }

        #endregion Public methods

        #region ColorSelectionHandler
        
        /// <summary>
        /// Called from DroppingDown so that, although every instance shares the selector, only the
        /// drop-down being opened receives its commit and cancel events.
        /// </summary>
        private void HookSharedTabbedColorSelectorEvents()
		{
			TabbedColorSelectorDropDown.SharedTabbedColorSelector.ColorSelectionCommitted += new ColorSelectionCommittedEventHandler(this.SharedTabbedColorSelector_ColorSelectionCommitted);
			TabbedColorSelectorDropDown.SharedTabbedColorSelector.ColorSelectionCancelled += new ColorSelectionCancelledEventHandler(this.SharedTabbedColorSelector_ColorSelectionCancelled);
		}

		private void UnHookSharedTabbedColorSelectorEvents()
		{
			// Removing a handler through a fresh delegate works because delegates compare equal by
			// target and method.
			TabbedColorSelectorDropDown.SharedTabbedColorSelector.ColorSelectionCommitted -= new ColorSelectionCommittedEventHandler(this.SharedTabbedColorSelector_ColorSelectionCommitted);
			TabbedColorSelectorDropDown.SharedTabbedColorSelector.ColorSelectionCancelled -= new ColorSelectionCancelledEventHandler(this.SharedTabbedColorSelector_ColorSelectionCancelled);
		}

		#endregion ColorSelectionHandler

		#region Utils Methods

		/// <summary>
		/// Returns or sets the selected color in the TabbedColorSelectorDropDown control.
		/// </summary>
		internal Color Color
		{
			get { return Utils.GetActualColor(this.color); }
			set
			{
				this.color = value;

				// This will make the control repaint itself
                ((IUltraControlElement)this.ultraDropDownButton1).MainUIElement.DirtyChildElements(true);
                // Refresh repaints at once, so the draw filter runs again with the new color.
                this.ultraDropDownButton1.Refresh();

				// ValueChanged fires before ColorChanged, both after the new color is stored and
				// painted, and both fire even when the value is unchanged.
				this.OnValueChanged();
				this.OnColorChanged(this.color);
			}
		}

		/// <summary>
		/// Indicates if the Color property should be serialized at design-time.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected bool ShouldSerializeColor
		{
			get { return this.color == SystemColors.Control; }
		}

		/// <summary>
		/// Resets the control's color to its default.
		/// </summary>
		internal void ResetColor()
		{ this.Color = SystemColors.Control; }

		internal static TabbedColorSelector SharedTabbedColorSelector
		{
			get
			{
                if (TabbedColorSelectorDropDown.sharedTabbedColorSelector == null)
				{
                    TabbedColorSelectorDropDown.sharedTabbedColorSelector = new TabbedColorSelector();
				}

                return TabbedColorSelectorDropDown.sharedTabbedColorSelector;
			}
		}

		#endregion Utils Methods

		#region SetBoundsCore

		/// <summary>
		/// Requested width and height are discarded and replaced by the button's current size; x, y
		/// and specified still pass through.
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			// We want the height to stay constant and prevent the designer from changing the height of the control
			base.SetBoundsCore(x, y, this.ultraDropDownButton1.Width, this.ultraDropDownButton1.Height, specified);
		}

		#endregion SetBoundsCore

		#region EventHandlers

		/// <summary>
		/// Handles the ColorSelectionCommitted event of tabbed color selector.
		/// </summary>
		private void SharedTabbedColorSelector_ColorSelectionCommitted(object sender, ColorSelectionCommittedEventArgs e)
		{
			Form parentForm = this.FindForm();

			// Activate the parent form, so that CodeArea remains highlighted
			if (parentForm != null)
			{
				parentForm.Activate();
			}

			// The popup closes first, then the selector's color is copied through the Color
			// setter, which repaints and raises both change events.
			this.ultraDropDownButton1.CloseUp();

			// Assumes the sender is the TabbedColorSelector; the committed color is read from it,
			// not from the event args, whose OriginalColor goes unused here.
			TabbedColorSelector tabbedColorSelector = sender as TabbedColorSelector;
			this.Color = tabbedColorSelector.Color;
		}

		/// <summary>
		/// Handles the ColorSelectionCancelled event of tabbed color selector.
		/// </summary>
		private void SharedTabbedColorSelector_ColorSelectionCancelled(object sender, ColorSelectionCancelledEventArgs e)
		{
			// Marks the cancel as handled on the shared args before closing this drop-down's
			// popup.
			e.Handled = true;
			this.ultraDropDownButton1.CloseUp();
		}
		
		private void ultraDropDownButton1_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The shared selector gets this instance's color and is told to select it on its tabs
			// before the events are hooked.
			TabbedColorSelectorDropDown.SharedTabbedColorSelector.Color = this.Color;
			TabbedColorSelectorDropDown.SharedTabbedColorSelector.SelectColorsOnTabs(this.Color);
			this.HookSharedTabbedColorSelectorEvents();
		}

		private void ultraDropDownButton1_ClosedUp(object sender, EventArgs e)
		{
			// Unhooking on close keeps a closed drop-down from reacting when another instance
			// later opens the shared selector.
			this.UnHookSharedTabbedColorSelectorEvents();
		}
		#endregion EventHandlers

        #region Events

        #region ColorChanged event

        internal event ColorChangedEventHandler ColorChanged;

		/// <summary>
		/// The Color setter passes the newly stored color, so ColorChanged subscribers receive the
		/// new value in OriginalColor.
		/// </summary>
		private void OnColorChanged(Color originalColor)
		{
			// Note: We always pass OriginalColor
			ColorSelectionCommittedEventArgs e = new ColorSelectionCommittedEventArgs(originalColor);

			if (this.ColorChanged != null)
                this.ColorChanged(this, e);
		}
		#endregion ColorChanged event

		#region ValueChanged Event

		public event EventHandler ValueChanged;

		/// <summary>
		/// Called when the Value property is changed.
		/// </summary>
		protected virtual void OnValueChanged()
		{
			if (this.ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}

		#endregion //ValueChanged

        #endregion Events
	}

    #region UltraDropDownButtonDrawFilter

    /// <summary>
    /// Draws the owning drop-down's current Color as a box over the button's dependent image
    /// element, after that image is painted.
    /// </summary>
    class UltraDropDownButtonDrawFilter : Infragistics.Win.IUIElementDrawFilter
	{
		private TabbedColorSelectorDropDown tabbedColorSelectorDropDown;

		internal UltraDropDownButtonDrawFilter(TabbedColorSelectorDropDown tabbedColorSelectorDropDown)
		{
			this.tabbedColorSelectorDropDown = tabbedColorSelectorDropDown;
		}

		#region IUIElementDrawFilter Members

		Infragistics.Win.DrawPhase Infragistics.Win.IUIElementDrawFilter.GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
		{
			if (drawParams.Element is Infragistics.Win.ImageAndTextUIElement.ImageAndTextDependentImageUIElement)
				return DrawPhase.AfterDrawElement;

			return DrawPhase.None;
		}

		bool Infragistics.Win.IUIElementDrawFilter.DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
		{
			Utils.DrawColorBox(drawParams, this.tabbedColorSelectorDropDown.Color);

			return true;
		}

		#endregion
	}

    #endregion UltraDropDownButtonDrawFilter
}
