// Stand-in for the toolbar and right-click menu of Infragistics.WebUI.WebHtmlEditor (Infragistics
// NetAdvantage web HTML editor, not served by any registry here): only the members this project calls.
// Each item is a System.Web control that names the action it runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebHtmlEditor
{
    /// <summary>An item of the editor's toolbar.</summary>
    public class BaseChildControl : WebControl
    {
        internal BaseChildControl(ActionType act, ToolbarItemType type)
        {
            Act = act;
            Type = type;
            Key = act.ToString();
        }

        public ActionType Act { get; set; }
        internal ToolbarItemType Type { get; set; }
        internal string Key { get; set; }
    }

    /// <summary>A toolbar item that offers a list to pick from, with a title.</summary>
    public class ToolbarDropDown : BaseChildControl
    {
        internal ToolbarDropDown(ActionType act, ToolbarItemType type)
            : base(act, type)
        {
            Title = string.Empty;
            if (act == ActionType.None)
                Key = type.ToString();
        }

        /// <summary>The drop-down's title; pages set it by name through their language bags.</summary>
        public string Title { get; set; }
    }

    /// <summary>An item of the editor's right-click menu.</summary>
    public class HtmlBoxMenuItem : WebControl
    {
        internal HtmlBoxMenuItem(ActionType act)
        {
            Act = act;
            Key = act.ToString();
            Text = act.ToString();
        }

        public ActionType Act { get; set; }
        internal string Key { get; set; }

        /// <summary>The item's caption; pages set it by name through their language bags.</summary>
        public string Text { get; set; }
    }

    public class ToolbarItemCollection : IEnumerable
    {
        private readonly List<BaseChildControl> list = new List<BaseChildControl>();

        internal int Count
        {
            get { return list.Count; }
        }

        internal BaseChildControl this[int index]
        {
            get { return list[index]; }
        }

        internal void Add(BaseChildControl item)
        {
            list.Add(item);
        }

        public void AddRange(BaseChildControl[] items)
        {
            foreach (BaseChildControl item in items)
                if (item != null)
                    list.Add(item);
        }

        public int IndexOf(BaseChildControl item)
        {
            return list.IndexOf(item);
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
        }

        public void Clear()
        {
            list.Clear();
        }

        /// <summary>The first item of the given kind, or null.</summary>
        public BaseChildControl GetByType(ToolbarItemType type)
        {
            foreach (BaseChildControl item in list)
                if (item.Type == type)
                    return item;
            return null;
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class HtmlBoxMenuItemCollection : IEnumerable
    {
        private readonly List<HtmlBoxMenuItem> list = new List<HtmlBoxMenuItem>();

        internal int Count
        {
            get { return list.Count; }
        }

        internal void Add(HtmlBoxMenuItem item)
        {
            list.Add(item);
        }

        public int IndexOf(HtmlBoxMenuItem item)
        {
            return list.IndexOf(item);
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>The editor's toolbar: one item for each action, drop-downs for fonts, sizes, formats, styles and characters.</summary>
    public class HtmlBoxToolbar
    {
        private readonly ToolbarItemCollection items = new ToolbarItemCollection();

        internal HtmlBoxToolbar()
        {
            items.Add(new ToolbarDropDown(ActionType.Font, ToolbarItemType.EditFont));
            items.Add(new ToolbarDropDown(ActionType.FontSize, ToolbarItemType.EditFontSize));
            items.Add(new ToolbarDropDown(ActionType.ParagraphFormatDropDown, ToolbarItemType.EditFontFormat));
            items.Add(new ToolbarDropDown(ActionType.EditStyle, ToolbarItemType.EditStyle));
            items.Add(new ToolbarDropDown(ActionType.None, ToolbarItemType.EditSpecialCharacter));
            foreach (ActionType act in Enum.GetValues(typeof(ActionType)))
                if (FindByKeyOrType(act, null) == null && act != ActionType.None)
                    items.Add(new BaseChildControl(act, 0));
        }

        public ToolbarItemCollection Items
        {
            get { return items; }
        }

        /// <summary>The first item whose key is the given one, else whose action is; null when none is.</summary>
        public BaseChildControl FindByKeyOrType(ActionType act, string key)
        {
            if (!string.IsNullOrEmpty(key))
                foreach (BaseChildControl item in items)
                    if (item.Key == key)
                        return item;
            foreach (BaseChildControl item in items)
                if (item.Act == act && act != ActionType.None)
                    return item;
            return null;
        }
    }

    /// <summary>The editor's right-click menu: one item for each action.</summary>
    public class HtmlBoxMenu
    {
        private readonly HtmlBoxMenuItemCollection items = new HtmlBoxMenuItemCollection();

        internal HtmlBoxMenu()
        {
            foreach (ActionType act in Enum.GetValues(typeof(ActionType)))
                if (act != ActionType.None)
                    items.Add(new HtmlBoxMenuItem(act));
        }

        public Unit Width { get; set; }

        public HtmlBoxMenuItemCollection Items
        {
            get { return items; }
        }

        /// <summary>The first item whose key is the given one, else whose action is; null when none is.</summary>
        public HtmlBoxMenuItem FindByKeyOrType(ActionType act, string key)
        {
            if (!string.IsNullOrEmpty(key))
                foreach (HtmlBoxMenuItem item in items)
                    if (item.Key == key)
                        return item;
            foreach (HtmlBoxMenuItem item in items)
                if (item.Act == act && act != ActionType.None)
                    return item;
            return null;
        }
    }
}
