// Stand-in for Infragistics.Win.Misc (labels, buttons, group boxes, popups and flow layout; not
// served by any registry here): only the members this project's code calls, written from its
// callers. Each control derives from the matching System.Windows.Forms control, which draws it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle
    {
        Standard,
        NoBorder,
        HeaderOnly,
        Etched,
        Etched3D,
        FlatBorder3D,
        InsetSolid,
        Rectangular,
        RectangularDouble,
        RectangularRaised,
        Rounded4,
        Rounded4Solid,
        RoundedSharp,
        SolidRaisedInner,
        VerticalShadow
    }

    public enum GroupBoxCaptionAlignment
    {
        Near,
        Inside
    }

    public enum GroupBoxExpansionIndicator
    {
        None,
        Near,
        CheckOnExpand,
        CheckOnCollapse,
        ExpandCollapse
    }

    public enum GroupBoxHeaderClickAction
    {
        ToggleExpansion
    }

    public enum GroupBoxHeaderPosition
    {
        Top,
        TopInsideBorder,
        Left
    }

    public enum GroupBoxViewStyle
    {
        Windows,
        Office2003
    }

    public enum SplitButtonDisplayStyle
    {
        DropDownButtonOnly
    }

    /// <summary>The space between a group box's border and its contents.</summary>
    public class GroupBoxContentPadding
    {
        private readonly Control fOwner;

        internal GroupBoxContentPadding(Control owner)
        {
            fOwner = owner;
        }

        public int Left { get { return fOwner.Padding.Left; } set { Padding p = fOwner.Padding; p.Left = value; fOwner.Padding = p; } }
        public int Top { get { return fOwner.Padding.Top; } set { Padding p = fOwner.Padding; p.Top = value; fOwner.Padding = p; } }
        public int Right { get { return fOwner.Padding.Right; } set { Padding p = fOwner.Padding; p.Right = value; fOwner.Padding = p; } }
        public int Bottom { get { return fOwner.Padding.Bottom; } set { Padding p = fOwner.Padding; p.Bottom = value; fOwner.Padding = p; } }
    }

    public class UltraLabel : Label
    {
        private Appearance fAppearance = new Appearance();

        public string StyleSetName { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }

        public Appearance Appearance
        {
            get { return fAppearance; }
            set { fAppearance = value ?? new Appearance(); fAppearance.ApplyTo(this); }
        }
    }

    public class UltraButton : Button
    {
        private Appearance fAppearance = new Appearance();

        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
        public Appearance HotTrackAppearance { get; set; }
        public Appearance PressedAppearance { get; set; }
        public Size ImageSize { get; set; }
        public string ToolTip { get; set; }

        public Appearance Appearance
        {
            get { return fAppearance; }
            set { fAppearance = value ?? new Appearance(); fAppearance.ApplyTo(this); }
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private Appearance fAppearance = new Appearance();

        public string StyleSetName { get; set; }
        /// <summary>
        /// BorderStyle is only stored, and the base GroupBox always draws its standard frame,
        /// unlike Infragistics, which draws the chosen style.
        /// </summary>
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public Appearance ContentAreaAppearance { get; set; }

        public Appearance Appearance
        {
            get { return fAppearance; }
            set { fAppearance = value ?? new Appearance(); fAppearance.ApplyTo(this); }
        }
    }

    /// <summary>The header area of a group box, which measures its caption.</summary>
    public class UltraGroupBoxUIElement : UIElement
    {
        private readonly GroupBox fOwner;

        internal UltraGroupBoxUIElement(GroupBox owner)
        {
            fOwner = owner;
        }

        public void VerifyChildElements()
        {
        }

        /// <summary>The width the caption needs on one line, with room for the border and indicator.</summary>
        public int GetPreferredHorizontalHeaderWidth()
        {
            return TextRenderer.MeasureText(fOwner.Text ?? string.Empty, fOwner.Font).Width + 2 * SystemInformation.CaptionHeight;
        }
    }

    /// <summary>The panel that holds an expandable group box's contents.</summary>
    public class UltraExpandableGroupBoxPanel : Panel
    {
    }

    /// <summary>
    /// A group box that collapses to its header: Expanded hides or shows its panel and sets its
    /// height from ExpandedSize.
    /// </summary>
    public class UltraExpandableGroupBox : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private Appearance fAppearance = new Appearance();
        private bool fExpanded = true;
        private Size fExpandedSize;
        private UltraGroupBoxUIElement fUIElement;
        private GroupBoxContentPadding fContentPadding;

        public event EventHandler ExpandedStateChanged;

        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }
        public GroupBoxExpansionIndicator ExpansionIndicator { get; set; }
        /// <summary>
        /// HeaderClickAction and ExpansionIndicator are only stored. Clicking the header never
        /// toggles Expanded here, unlike Infragistics, where ToggleExpansion collapses or expands
        /// the box.
        /// </summary>
        public GroupBoxHeaderClickAction HeaderClickAction { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public Appearance ContentAreaAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Image ExpansionIndicatorExpanded { get; set; }
        public Image ExpansionIndicatorCollapsed { get; set; }
        public bool WrapText { get; set; }
        public bool ShowFocus { get; set; }

        public Appearance Appearance
        {
            get { return fAppearance; }
            set { fAppearance = value ?? new Appearance(); fAppearance.ApplyTo(this); }
        }

        public GroupBoxContentPadding ContentPadding
        {
            get { return fContentPadding ?? (fContentPadding = new GroupBoxContentPadding(this)); }
        }

        /// <summary>The control's own back colour, whatever its appearance says.</summary>
        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public UltraGroupBoxUIElement UIElement
        {
            get
            {
                if (fUIElement == null)
                    fUIElement = new UltraGroupBoxUIElement(this);
                return fUIElement;
            }
        }

        public Size ExpandedSize
        {
            get { return fExpandedSize.IsEmpty ? Size : fExpandedSize; }
            set
            {
                fExpandedSize = value;
                if (fExpanded)
                    Size = value;
            }
        }

        public bool Expanded
        {
            get { return fExpanded; }
            set
            {
                if (fExpanded == value)
                    return;
                if (fExpanded)
                    fExpandedSize = Size;
                fExpanded = value;
                foreach (Control child in Controls)
                    child.Visible = value;
                // Collapsed height comes from the font and padding, not from a measured header as
                // in Infragistics. For example, font height 13 and padding 3 top and bottom give
                // 13 + 6 + 4 = 23.
                Height = value ? ExpandedSize.Height : Font.Height + Padding.Vertical + 4;
                if (ExpandedStateChanged != null)
                    ExpandedStateChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Shows a control in a drop-down window.</summary>
    public class UltraPopupControlContainer : Component
    {
        private ToolStripDropDown fDropDown;

        public UltraPopupControlContainer()
        {
        }

        public UltraPopupControlContainer(IContainer container)
        {
            container.Add(this);
        }

        public event CancelEventHandler Opening;
        public event EventHandler Opened;

        public Control PopupControl { get; set; }

        public bool IsDisplayed
        {
            get { return fDropDown != null && fDropDown.Visible; }
        }

        /// <summary>Shows the popup control below the mouse position.</summary>
        public void Show()
        {
            Show(null, Control.MousePosition);
        }

        /// <summary>Shows the popup control at the given screen point.</summary>
        public void Show(Control owner, Point location)
        {
            if (PopupControl == null)
                return;
            CancelEventArgs e = new CancelEventArgs();
            if (Opening != null)
                Opening(this, e);
            if (e.Cancel)
                return;
            if (fDropDown == null)
            {
                fDropDown = new ToolStripDropDown();
                fDropDown.Padding = Padding.Empty;
                ToolStripControlHost host = new ToolStripControlHost(PopupControl);
                host.Margin = Padding.Empty;
                fDropDown.Items.Add(host);
            }
            fDropDown.Show(location);
            if (Opened != null)
                Opened(this, EventArgs.Empty);
        }

        public void Close()
        {
            if (fDropDown != null)
                fDropDown.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && fDropDown != null)
            {
                fDropDown.Dispose();
                fDropDown = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A button that opens its popup item (an UltraPopupControlContainer) below itself.</summary>
    public class UltraDropDownButton : Button, IUltraControlElement
    {
        private Appearance fAppearance = new Appearance();
        private readonly UIElement fMainUIElement = new UIElement();

        public event CancelEventHandler DroppingDown;
        public event EventHandler ClosedUp;

        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public SplitButtonDisplayStyle Style { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
        public Appearance HotTrackAppearance { get; set; }
        public Appearance PressedAppearance { get; set; }
        public Size ImageSize { get; set; }
        public string ToolTip { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public UltraPopupControlContainer PopupItem { get; set; }
        public UltraPopupControlContainer PopupItemProvider { get; set; }
        public string PopupItemKey { get; set; }

        public Appearance Appearance
        {
            get { return fAppearance; }
            set { fAppearance = value ?? new Appearance(); fAppearance.ApplyTo(this); }
        }

        public UIElement MainUIElement
        {
            get { return fMainUIElement; }
        }

        /// <summary>The control's own back colour, whatever its appearance says.</summary>
        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        UIElement IUltraControlElement.MainUIElement
        {
            get { return fMainUIElement; }
        }

        /// <summary>Closes the popup item if it is open.</summary>
        public void CloseUp()
        {
            UltraPopupControlContainer popup = PopupItem ?? PopupItemProvider;
            if (popup != null && popup.IsDisplayed)
            {
                popup.Close();
                if (ClosedUp != null)
                    ClosedUp(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            UltraPopupControlContainer popup = PopupItem ?? PopupItemProvider;
            if (popup == null)
                return;
            CancelEventArgs cancel = new CancelEventArgs();
            if (DroppingDown != null)
                DroppingDown(this, cancel);
            if (cancel.Cancel)
                return;
            popup.Show(this, PointToScreen(new Point(0, Height)));
        }
    }

    /// <summary>Lays the controls of its container out in rows, left to right.</summary>
    public class UltraFlowLayoutManager : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private Control fContainerControl;

        public UltraFlowLayoutManager()
        {
        }

        public UltraFlowLayoutManager(IContainer container)
        {
            container.Add(this);
        }

        public int HorizontalGap { get; set; }
        public int VerticalGap { get; set; }
        /// <summary>
        /// Alignment is only stored. ContainerLayout always packs each row from the left, unlike
        /// Infragistics, which places rows by this alignment.
        /// </summary>
        public Infragistics.Win.Layout.FlowLayoutAlignment Alignment { get; set; }

        public Control ContainerControl
        {
            get { return fContainerControl; }
            set
            {
                if (fContainerControl != null)
                    fContainerControl.Layout -= ContainerLayout;
                fContainerControl = value;
                if (fContainerControl != null)
                    fContainerControl.Layout += ContainerLayout;
            }
        }

        private void ContainerLayout(object sender, LayoutEventArgs e)
        {
            Control container = fContainerControl;
            int x = container.Padding.Left, y = container.Padding.Top, rowHeight = 0;
            int right = container.ClientSize.Width - container.Padding.Right;
            foreach (Control c in container.Controls)
            {
                if (!c.Visible)
                    continue;
                if (x > container.Padding.Left && x + c.Width > right)
                {
                    x = container.Padding.Left;
                    y += rowHeight + VerticalGap;
                    rowHeight = 0;
                }
                c.Location = new Point(x, y);
                x += c.Width + HorizontalGap;
                rowHeight = Math.Max(rowHeight, c.Height);
            }
        }
    }
}
