// Stand-in for AjaxControlToolkit's ReorderList (not served by any registry here): only the members
// this project calls, written from its callers.
using System;
using System.Collections;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>
    /// Only Right is defined; the toolkit's enum also has Left, Top and Bottom, so the handle here
    /// always floats right.
    /// </summary>
    public enum ReorderHandleAlignment
    {
        Right
    }

    /// <summary>
    /// Only End is defined; the toolkit's enum also has Beginning.
    /// </summary>
    public enum ReorderListInsertLocation
    {
        End
    }

    /// <summary>
    /// Only User is defined; the toolkit's enum also has Table.
    /// </summary>
    public enum ReorderListItemLayoutType
    {
        User
    }

    /// <summary>
    /// Empty here, while the toolkit's arguments carry the bound item.
    /// </summary>
    public class ReorderListItemEventArgs : EventArgs
    {
    }

    /// <summary>A move of the item at OldIndex to NewIndex, counted in the list without the moved item.</summary>
    public class ReorderListItemReorderEventArgs : EventArgs
    {
        internal ReorderListItemReorderEventArgs(int oldIndex, int newIndex)
        {
            OldIndex = oldIndex;
            NewIndex = newIndex;
        }

        public int OldIndex { get; private set; }

        public int NewIndex { get; private set; }
    }

    /// <summary>
    /// A data-bound list: one ItemTemplate a row of DataSource, with the DragHandleTemplate beside
    /// it. Where the browser would drag, each item has an up and a down link that post back and raise
    /// ItemReorder (when AllowReorder); the items are made again from view state on postbacks.
    /// </summary>
    public class ReorderList : CompositeDataBoundControl, IPostBackEventHandler
    {
        public ITemplate ItemTemplate { get; set; }

        /// <summary>The drop cue shown while an item is dragged.</summary>
        public ITemplate ReorderTemplate { get; set; }

        public ITemplate DragHandleTemplate { get; set; }

        /// <summary>
        /// Stored only: moves here always post back, whatever its value.
        /// </summary>
        public bool PostBackOnReorder
        {
            get { return (bool?)ViewState["PostBackOnReorder"] ?? false; }
            set { ViewState["PostBackOnReorder"] = value; }
        }

        public bool AllowReorder
        {
            get { return (bool?)ViewState["AllowReorder"] ?? false; }
            set { ViewState["AllowReorder"] = value; }
        }

        public string CallbackCssStyle
        {
            get { return (string)ViewState["CallbackCssStyle"] ?? string.Empty; }
            set { ViewState["CallbackCssStyle"] = value; }
        }

        public ReorderHandleAlignment DragHandleAlignment
        {
            get { return (ReorderHandleAlignment?)ViewState["DragHandleAlignment"] ?? ReorderHandleAlignment.Right; }
            set { ViewState["DragHandleAlignment"] = value; }
        }

        public ReorderListInsertLocation ItemInsertLocation
        {
            get { return (ReorderListInsertLocation?)ViewState["ItemInsertLocation"] ?? ReorderListInsertLocation.End; }
            set { ViewState["ItemInsertLocation"] = value; }
        }

        public ReorderListItemLayoutType LayoutType
        {
            get { return (ReorderListItemLayoutType?)ViewState["LayoutType"] ?? ReorderListItemLayoutType.User; }
            set { ViewState["LayoutType"] = value; }
        }

        public event EventHandler<ReorderListItemReorderEventArgs> ItemReorder;

        public event EventHandler<ReorderListItemEventArgs> ItemDataBound;

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override int CreateChildControls(IEnumerable dataSource, bool dataBinding)
        {
            int count = 0;
            foreach (object dataItem in dataSource)
            {
                Item item = new Item(count, dataBinding ? dataItem : null);
                if (ItemTemplate != null)
                    ItemTemplate.InstantiateIn(item.Body);
                if (DragHandleTemplate != null)
                    DragHandleTemplate.InstantiateIn(item.Handle);
                Controls.Add(item);
                if (dataBinding)
                {
                    item.DataBind();
                    if (ItemDataBound != null)
                        ItemDataBound(this, new ReorderListItemEventArgs());
                }
                count++;
            }
            return count;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int count = 0;
            foreach (Control control in Controls)
                if (control is Item)
                    count++;
            foreach (Control control in Controls)
            {
                Item item = control as Item;
                if (item == null)
                    continue;
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.AddStyleAttribute("float", DragHandleAlignment == ReorderHandleAlignment.Right ? "right" : "left");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                item.Handle.RenderControl(writer);
                if (AllowReorder)
                {
                    if (item.DataItemIndex > 0)
                        RenderMoveLink(writer, item.DataItemIndex, item.DataItemIndex - 1, "\u25B2");
                    if (item.DataItemIndex < count - 1)
                        RenderMoveLink(writer, item.DataItemIndex, item.DataItemIndex + 1, "\u25BC");
                }
                writer.RenderEndTag();
                item.Body.RenderControl(writer);
                writer.RenderEndTag();
            }
        }

        private void RenderMoveLink(HtmlTextWriter writer, int oldIndex, int newIndex, string text)
        {
            string argument = oldIndex.ToString(CultureInfo.InvariantCulture) + ":" + newIndex.ToString(CultureInfo.InvariantCulture);
            writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, argument, true));
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.WriteEncodedText(text);
            writer.RenderEndTag();
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            string[] indexes = (eventArgument ?? string.Empty).Split(':');
            int oldIndex, newIndex;
            if (!AllowReorder || indexes.Length != 2
                || !int.TryParse(indexes[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out oldIndex)
                || !int.TryParse(indexes[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out newIndex))
                return;
            if (ItemReorder != null)
                ItemReorder(this, new ReorderListItemReorderEventArgs(oldIndex, newIndex));
        }

        /// <summary>One item: the data it was bound to, its template's controls and its handle.</summary>
        private sealed class Item : Control, INamingContainer, IDataItemContainer
        {
            private readonly object fDataItem;
            private readonly int fIndex;

            internal Item(int index, object dataItem)
            {
                fIndex = index;
                fDataItem = dataItem;
                Body = new Control();
                Handle = new Control();
                Controls.Add(Body);
                Controls.Add(Handle);
            }

            internal Control Body { get; private set; }

            internal Control Handle { get; private set; }

            public object DataItem
            {
                get { return fDataItem; }
            }

            public int DataItemIndex
            {
                get { return fIndex; }
            }

            public int DisplayIndex
            {
                get { return fIndex; }
            }
        }
    }
}
