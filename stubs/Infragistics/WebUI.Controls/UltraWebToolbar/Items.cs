// Stand-in for the item classes of Infragistics.WebUI.UltraWebToolbar (Infragistics NetAdvantage web controls,
// not served by any registry here): only the members this project calls. The toolbar's item list holds
// buttons, separators, button groups and custom items in the order they are shown.
using System.Collections;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.UltraWebToolbar
{
    public class Items : CollectionBase
    {
        private readonly UltraWebToolbar owner;

        internal Items(UltraWebToolbar owner)
        {
            this.owner = owner;
        }

        public int Add(object item)
        {
            TBButtonGroup group = item as TBButtonGroup;
            if (group != null)
                group.Parent = owner;
            return List.Add(item);
        }

        public TBarButton AddButton(string text, string key)
        {
            TBarButton button = new TBarButton(text, key);
            Add(button);
            return button;
        }

        public TBSeparator AddSeparator()
        {
            TBSeparator separator = new TBSeparator();
            Add(separator);
            return separator;
        }

        public TBButtonGroup AddButtonGroup(string key)
        {
            TBButtonGroup group = new TBButtonGroup();
            group.Key = key;
            Add(group);
            return group;
        }

        /// <summary>The button with the key, in the groups too; null when there is none.</summary>
        public TBarButton FromKeyButton(string key)
        {
            foreach (TBarButton button in AllButtons())
                if (button.Key == key)
                    return button;
            return null;
        }

        internal ArrayList AllButtons()
        {
            ArrayList result = new ArrayList();
            foreach (object item in List)
            {
                if (item is TBarButton)
                    result.Add(item);
                else if (item is TBButtonGroup)
                    result.AddRange(((TBButtonGroup)item).Buttons);
            }
            return result;
        }
    }

    public class TBarButton : KeyedObjectBase
    {
        private string id;
        private TBarButtonImages images;
        private Style defaultStyle, hoverStyle, selectedStyle;

        public TBarButton()
        {
            Visible = true;
        }

        public TBarButton(string text)
            : this()
        {
            Text = text;
        }

        internal TBarButton(string text, string key)
            : this()
        {
            Text = text;
            Key = key;
            id = text;
        }

        /// <summary>Id of the button within its toolbar: the text it was added with, else its key.</summary>
        public string ID
        {
            get { return string.IsNullOrEmpty(id) ? Key : id; }
        }

        public string Text { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool Selected { get; set; }
        public bool Visible { get; set; }
        public bool ToggleButton { get; set; }
        public string TargetURL { get; set; }
        public string TargetFrame { get; set; }

        private bool autoPostBack = true;

        /// <summary>When false, a click only runs the client-side Click function.</summary>
        public bool AutoPostBack
        {
            get { return autoPostBack; }
            set { autoPostBack = value; }
        }

        /// <summary>Url of the button's image; Images.DefaultImage is the same image.</summary>
        public string Image
        {
            get { return Images.DefaultImage.Url; }
            set { Images.DefaultImage.Url = value; }
        }

        public TBarButtonImages Images
        {
            get { return images ?? (images = new TBarButtonImages()); }
        }

        public Style DefaultStyle { get { return defaultStyle ?? (defaultStyle = new Style()); } set { defaultStyle = value; } }
        public Style HoverStyle { get { return hoverStyle ?? (hoverStyle = new Style()); } set { hoverStyle = value; } }
        public Style SelectedStyle { get { return selectedStyle ?? (selectedStyle = new Style()); } set { selectedStyle = value; } }

        internal Style DefaultStyleOrNull { get { return defaultStyle; } }
        internal Style SelectedStyleOrNull { get { return selectedStyle; } }

        internal string ImageFor(UltraWebToolbar toolbar)
        {
            string url = null;
            if (images != null)
            {
                if (Selected && !string.IsNullOrEmpty(images.SelectedImage.Url))
                    url = images.SelectedImage.Url;
                else
                    url = images.DefaultImage.Url;
            }
            return toolbar.ResolveImage(url);
        }
    }

    /// <summary>The images a button shows in its states.</summary>
    public class TBarButtonImages
    {
        private readonly Image defaultImage = new Image(), hoverImage = new Image(), selectedImage = new Image();

        public Image DefaultImage { get { return defaultImage; } }
        public Image HoverImage { get { return hoverImage; } }
        public Image SelectedImage { get { return selectedImage; } }
    }

    public class TBSeparator
    {
    }

    /// <summary>An item that holds the page's own controls, declared in markup.</summary>
    public class TBCustom
    {
    }

    /// <summary>Buttons shown side by side as one item.</summary>
    public class TBButtonGroup : KeyedObjectBase
    {
        private readonly TBarButtons buttons = new TBarButtons();

        public TBarButtons Buttons
        {
            get { return buttons; }
        }

        /// <summary>The toolbar the group was added to.</summary>
        public UltraWebToolbar Parent { get; internal set; }
    }

    public class TBarButtons : CollectionBase
    {
        public TBarButton Add(string text, string key)
        {
            TBarButton button = new TBarButton(text, key);
            List.Add(button);
            return button;
        }
    }
}
