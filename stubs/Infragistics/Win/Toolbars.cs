// Stand-in for Infragistics.Win.UltraWinToolbars (toolbars and menus; not served by any registry
// here): only the members this project's code calls, written from its callers. The manager keeps
// its tools and toolbars, shows each toolbar as a System.Windows.Forms.ToolStrip in its dock area
// (or its container), shows popup menus as context menus, and raises ToolClick for the tool clicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum RuntimeCustomizationOptions
    {
        None
    }

    public enum ToolDisplayStyle
    {
        ImageAndText,
        TextOnlyAlways
    }

    public class AppearancesSmall
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>The settings every instance of a tool shares; the caption updates the shown items.</summary>
    public class SharedProps
    {
        private readonly AppearancesSmall fAppearancesSmall = new AppearancesSmall();
        private readonly List<ToolStripItem> fItems = new List<ToolStripItem>();
        private string fCaption;

        public string Category { get; set; }
        public string CustomizerCaption { get; set; }
        public string CustomizerDescription { get; set; }
        public string ToolTipText { get; set; }
        public string ToolTipTextFormatted { get; set; }
        public string ToolTipTitle { get; set; }

        public AppearancesSmall AppearancesSmall
        {
            get { return fAppearancesSmall; }
        }

        public string Caption
        {
            get { return fCaption; }
            set
            {
                fCaption = value;
                foreach (ToolStripItem item in fItems)
                    item.Text = value;
            }
        }

        internal void Attach(ToolStripItem item)
        {
            fItems.Add(item);
            item.Text = fCaption;
            // The tooltip and image are copied only when the item is made, so later changes to
            // them do not reach items already shown, unlike Infragistics, where shared settings
            // apply to every instance at any time.
            item.ToolTipText = ToolTipText;
            Image image = fAppearancesSmall.Appearance == null ? null : fAppearancesSmall.Appearance.Image as Image;
            if (image != null)
                item.Image = image;
        }
    }

    /// <summary>A tool, named by its key.</summary>
    public abstract class ToolBase
    {
        private SharedProps fSharedProps = new SharedProps();

        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public object Tag { get; set; }

        public SharedProps SharedProps
        {
            get { return fSharedProps; }
        }

        /// <summary>The manager whose tool of the same key this instance stands for.</summary>
        internal UltraToolbarsManager Manager { get; set; }

        /// <summary>The shared settings: those of the manager's root tool when there is one.</summary>
        internal SharedProps ResolvedSharedProps
        {
            get
            {
                if (Manager != null)
                {
                    ToolBase root = Manager.Tools.Find(Key);
                    if (root != null)
                        return root.fSharedProps;
                }
                return fSharedProps;
            }
        }

        internal virtual ToolStripItem CreateItem()
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            ResolvedSharedProps.Attach(item);
            item.Click += delegate { if (Manager != null) Manager.OnToolClick(this); };
            return item;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key)
            : base(key)
        {
        }
    }

    /// <summary>A tool that opens a menu of its tools.</summary>
    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection fTools;

        public PopupMenuTool(string key)
            : base(key)
        {
            fTools = new ToolsCollection(null);
        }

        public ToolsCollection Tools
        {
            get { return fTools; }
        }

        /// <summary>Shows the menu at the given screen point.</summary>
        public void ShowPopup(Point location)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ToolBase tool in fTools)
            {
                tool.Manager = Manager;
                menu.Items.Add(tool.CreateItem());
            }
            menu.Closed += delegate { menu.BeginInvoke(new MethodInvoker(menu.Dispose)); };
            menu.Show(location);
        }
    }

    /// <summary>Tools by key.</summary>
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> fTools = new List<ToolBase>();
        private readonly UltraToolbarsManager fManager;

        internal ToolsCollection(UltraToolbarsManager manager)
        {
            fManager = manager;
        }

        public int Count
        {
            get { return fTools.Count; }
        }

        public ToolBase this[int index]
        {
            get { return fTools[index]; }
        }

        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = Find(key);
                if (tool == null)
                    throw new KeyNotFoundException(key);
                return tool;
            }
        }

        internal ToolBase Find(string key)
        {
            return fTools.Find(t => t.Key == key);
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
            {
                if (fManager != null)
                    tool.Manager = fManager;
                fTools.Add(tool);
            }
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return fTools.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ToolbarSettings
    {
        public ToolDisplayStyle ToolDisplayStyle { get; set; }
    }

    /// <summary>A toolbar: its tools and where it docks.</summary>
    public class UltraToolbar
    {
        private readonly ToolsCollection fNonInheritedTools = new ToolsCollection(null);
        private readonly ToolbarSettings fSettings = new ToolbarSettings();

        public UltraToolbar(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }

        public ToolsCollection NonInheritedTools
        {
            get { return fNonInheritedTools; }
        }

        public ToolbarSettings Settings
        {
            get { return fSettings; }
        }
    }

    public class ToolbarsCollection : List<UltraToolbar>
    {
    }

    public class MenuSettings
    {
        public Appearance Appearance { get; set; }
        public Appearance HotTrackAppearance { get; set; }
        public Appearance IconAreaAppearance { get; set; }
        public string SideStripText { get; set; }
    }

    public class ToolbarsManagerSettings
    {
        public Appearance HotTrackAppearance { get; set; }
        public Appearance PressedAppearance { get; set; }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class BeforeToolbarListDropdownEventArgs : CancelEventArgs
    {
    }

    public delegate void BeforeToolbarListDropdownEventHandler(object sender, BeforeToolbarListDropdownEventArgs e);

    /// <summary>An edge of the container where the manager's toolbars dock.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private UltraToolbarsManager fToolbarsManager;
        private DockedPosition fDockedPosition;

        public UltraToolbarsDockArea()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Dock = DockStyle.Top;
        }

        public bool UseAppStyling { get; set; }

        public DockedPosition DockedPosition
        {
            get { return fDockedPosition; }
            set
            {
                fDockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return fToolbarsManager; }
            set
            {
                fToolbarsManager = value;
                if (value != null)
                    value.DockAreas.Add(this);
            }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly ToolsCollection fTools;
        private readonly ToolbarsCollection fToolbars = new ToolbarsCollection();
        private readonly MenuSettings fMenuSettings = new MenuSettings();
        private readonly ToolbarsManagerSettings fToolbarSettings = new ToolbarsManagerSettings();
        private readonly List<ToolStrip> fStrips = new List<ToolStrip>();
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

        public UltraToolbarsManager()
        {
            fTools = new ToolsCollection(this);
        }

        public UltraToolbarsManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;
        /// <summary>
        /// This stub never raises this event; Infragistics raises it before the toolbar list drops
        /// down.
        /// </summary>
        public event BeforeToolbarListDropdownEventHandler BeforeToolbarListDropdown;

        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        public Color ImageTransparentColor { get; set; }
        public Size ImageSizeSmall { get; set; }
        public bool LockToolbars { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public DefaultableBoolean ShowMenuShadows { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public Appearance Appearance { get; set; }
        public Appearance DockAreaAppearance { get; set; }

        public ToolsCollection Tools { get { return fTools; } }
        public ToolbarsCollection Toolbars { get { return fToolbars; } }
        public MenuSettings MenuSettings { get { return fMenuSettings; } }
        public ToolbarsManagerSettings ToolbarSettings { get { return fToolbarSettings; } }

        internal void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null)
                ToolClick(this, new ToolClickEventArgs(tool));
        }

        /// <summary>Shows each toolbar as a tool strip in its dock area.</summary>
        private void BuildToolbars()
        {
            foreach (ToolStrip strip in fStrips)
            {
                if (strip.Parent != null)
                    strip.Parent.Controls.Remove(strip);
                strip.Dispose();
            }
            fStrips.Clear();
            foreach (UltraToolbar toolbar in fToolbars)
            {
                ToolStrip strip = new ToolStrip();
                strip.GripStyle = LockToolbars ? ToolStripGripStyle.Hidden : ToolStripGripStyle.Visible;
                foreach (ToolBase tool in toolbar.NonInheritedTools)
                {
                    tool.Manager = this;
                    ToolStripButton button = new ToolStripButton();
                    button.DisplayStyle = toolbar.Settings.ToolDisplayStyle == ToolDisplayStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
                    tool.ResolvedSharedProps.Attach(button);
                    ToolBase clicked = tool;
                    button.Click += delegate { OnToolClick(clicked); };
                    strip.Items.Add(button);
                }
                // Every toolbar goes to the top dock area and its row and column are ignored,
                // unlike Infragistics, which places each toolbar by its docked position, row and
                // column.
                UltraToolbarsDockArea area = DockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
                if (area != null)
                {
                    strip.Dock = DockStyle.Top;
                    area.Controls.Add(strip);
                }
                else if (DockWithinContainer != null)
                {
                    strip.Dock = DockStyle.Top;
                    DockWithinContainer.Controls.Add(strip);
                }
                fStrips.Add(strip);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            BuildToolbars();
        }
    }
}
