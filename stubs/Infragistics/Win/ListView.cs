// Stand-in for Infragistics.Win.UltraWinListView (the list view control; not served by any registry
// here): only the members this project's code calls, written from its callers. UltraListView
// derives from System.Windows.Forms.ListView and its items from ListViewItem, so the base control
// shows and selects them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle
    {
        List,
        Tile
    }

    public enum SelectionType
    {
        Extended
    }

    public enum CheckBoxStyle
    {
        None,
        CheckBox
    }

    public enum UltraListViewAction
    {
        SetActiveItem
    }

    /// <summary>An item: Key names it, Value is what it stands for and its text.</summary>
    public class UltraListViewItem : ListViewItem
    {
        private object fValue;
        private Appearance fAppearance;

        public UltraListViewItem(string key, object value)
        {
            Name = key;
            Value = value;
        }

        public string Key
        {
            get { return Name; }
        }

        public object Value
        {
            get { return fValue; }
            set
            {
                fValue = value;
                Text = Convert.ToString(value);
            }
        }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        public Appearance Appearance
        {
            get { return fAppearance ?? (fAppearance = new Appearance()); }
            set { fAppearance = value; }
        }

        public void BringIntoView()
        {
            EnsureVisible();
        }
    }

    /// <summary>The items of a list view, found by index or key.</summary>
    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly ListView.ListViewItemCollection fItems;

        internal UltraListViewItemsCollection(ListView.ListViewItemCollection items)
        {
            fItems = items;
        }

        public int Count
        {
            get { return fItems.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return (UltraListViewItem)fItems[index]; }
        }

        public UltraListViewItem this[string key]
        {
            get { return (UltraListViewItem)fItems[key]; }
        }

        public UltraListViewItem Add(string key, object value)
        {
            UltraListViewItem item = new UltraListViewItem(key, value);
            fItems.Add(item);
            return item;
        }

        public bool Exists(string key)
        {
            return fItems.ContainsKey(key);
        }

        public void Clear()
        {
            fItems.Clear();
        }

        public IEnumerator<UltraListViewItem> GetEnumerator()
        {
            foreach (ListViewItem item in fItems)
                yield return (UltraListViewItem)item;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The selected items; adding an item selects it.</summary>
    public class UltraListViewSelectedItemsCollection
    {
        private readonly ListView fOwner;

        internal UltraListViewSelectedItemsCollection(ListView owner)
        {
            fOwner = owner;
        }

        public int Count
        {
            get { return fOwner.SelectedItems.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return (UltraListViewItem)fOwner.SelectedItems[index]; }
        }

        public void Add(UltraListViewItem item)
        {
            if (item != null)
                item.Selected = true;
        }

        public void Clear()
        {
            fOwner.SelectedItems.Clear();
        }
    }

    public class UltraListViewItemSettings
    {
        public Appearance Appearance { get; set; }
        public Appearance SelectedAppearance { get; set; }
        public SelectionType SelectionType { get; set; }
    }

    public class UltraListViewListSettings
    {
        private readonly ListView fOwner;

        internal UltraListViewListSettings(ListView owner)
        {
            fOwner = owner;
        }

        /// <summary>
        /// MultiColumn is only stored and the base list view lays items out in its own way, unlike
        /// Infragistics, where false keeps the List view to a single column.
        /// </summary>
        public bool MultiColumn { get; set; }
        public Size ImageSize { get; set; }

        public CheckBoxStyle CheckBoxStyle
        {
            get { return fOwner.CheckBoxes ? CheckBoxStyle.CheckBox : CheckBoxStyle.None; }
            set { fOwner.CheckBoxes = value == CheckBoxStyle.CheckBox; }
        }
    }

    /// <summary>
    /// These arguments name neither the item nor its new state, so a handler can only cancel,
    /// unlike Infragistics, whose arguments carry the item being changed.
    /// </summary>
    public class ItemCheckStateChangingEventArgs : CancelEventArgs
    {
        internal ItemCheckStateChangingEventArgs()
        {
        }
    }

    public delegate void ItemCheckStateChangingEventHandler(object sender, ItemCheckStateChangingEventArgs e);

    /// <summary>The list's surface: finds the item at a point.</summary>
    public class UltraListViewUIElement : UIElement
    {
        private readonly ListView fOwner;

        internal UltraListViewUIElement(ListView owner)
        {
            fOwner = owner;
        }

        public UIElement ElementFromPoint(Point point)
        {
            ListViewItem item = fOwner.GetItemAt(point.X, point.Y);
            if (item == null)
                return null;
            UIElement element = new UIElement();
            element.Parent = this;
            element.Context = item;
            return element;
        }
    }

    public class UltraListView : ListView, ISupportInitialize
    {
        private readonly UltraListViewItemsCollection fItems;
        private readonly UltraListViewSelectedItemsCollection fSelectedItems;
        private readonly UltraListViewItemSettings fItemSettings = new UltraListViewItemSettings();
        private readonly UltraListViewListSettings fViewSettingsList;
        private readonly UltraListViewUIElement fUIElement;

        public UltraListView()
        {
            fItems = new UltraListViewItemsCollection(base.Items);
            fSelectedItems = new UltraListViewSelectedItemsCollection(this);
            fViewSettingsList = new UltraListViewListSettings(this);
            fUIElement = new UltraListViewUIElement(this);
            base.View = System.Windows.Forms.View.List;
        }

        public event ItemCheckStateChangingEventHandler ItemCheckStateChanging;

        public string StyleSetName { get; set; }
        public Color ImageTransparentColor { get; set; }
        /// <summary>
        /// DrawFilter is only stored and never called while painting, unlike Infragistics, which
        /// passes each element it draws to the filter.
        /// </summary>
        public IUIElementDrawFilter DrawFilter { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }

        public new UltraListViewItemsCollection Items { get { return fItems; } }
        public new UltraListViewSelectedItemsCollection SelectedItems { get { return fSelectedItems; } }
        public UltraListViewItemSettings ItemSettings { get { return fItemSettings; } }
        public UltraListViewListSettings ViewSettingsList { get { return fViewSettingsList; } }
        public UltraListViewUIElement UIElement { get { return fUIElement; } }

        public new UltraListViewStyle View
        {
            get { return base.View == System.Windows.Forms.View.Tile ? UltraListViewStyle.Tile : UltraListViewStyle.List; }
            set { base.View = value == UltraListViewStyle.Tile ? System.Windows.Forms.View.Tile : System.Windows.Forms.View.List; }
        }

        public UltraListViewItem ActiveItem
        {
            get { return FocusedItem as UltraListViewItem; }
            set { FocusedItem = value; }
        }

        /// <summary>The size of one item: the widest text with its image, and one row high.</summary>
        public Size ItemSizeResolved
        {
            get
            {
                int width = 0;
                foreach (ListViewItem item in base.Items)
                    width = Math.Max(width, TextRenderer.MeasureText(item.Text ?? string.Empty, Font).Width);
                Size image = fViewSettingsList.ImageSize;
                // This is an estimate from measured text plus fixed padding, not the library's own
                // layout. For example, widest text 80, image 16 by 16 and font height 13 give 102
                // by 18.
                return new Size(width + image.Width + 6, Math.Max(Font.Height, image.Height) + 2);
            }
        }

        public bool PerformAction(UltraListViewAction action, bool shift, bool control)
        {
            UltraListViewItem item = ActiveItem;
            if (action != UltraListViewAction.SetActiveItem || item == null)
                return false;
            if (!control)
                SelectedItems.Clear();
            item.Selected = true;
            item.EnsureVisible();
            return true;
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (ItemCheckStateChanging == null)
                return;
            ItemCheckStateChangingEventArgs e = new ItemCheckStateChangingEventArgs();
            ItemCheckStateChanging(this, e);
            if (e.Cancel)
                ice.NewValue = ice.CurrentValue;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
