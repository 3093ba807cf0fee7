// Stand-in for Infragistics.WebUI.WebHtmlEditor.WebHtmlEditor (Infragistics NetAdvantage web HTML editor,
// not served by any registry here): only the members this project calls. A multi-line System.Web text box
// whose Text is the HTML being edited; it keeps the toolbar and right-click menu item lists the pages trim.
using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebHtmlEditor
{
    /// <summary>A list of plain strings, e.g. font names or sizes.</summary>
    public class StringArrayList : System.Collections.Generic.List<string>
    {
    }

    /// <summary>A list of name and value pairs, e.g. block formats and their tags.</summary>
    public class StringValueCollection : NameValueCollection
    {
    }

    /// <summary>Arguments of a click on a toolbar item.</summary>
    public class ToolbarEventArgs : EventArgs
    {
    }

    /// <summary>The view the editor opens in; the numbers match the project's RichBoxStartupMode.</summary>
    public enum StartupMode
    {
        PlainText = 0,
        RichText = 1
    }

    [ValidationProperty("Text")]
    public class WebHtmlEditor : TextBox
    {
        private readonly HtmlBoxToolbar toolbar = new HtmlBoxToolbar();
        private readonly HtmlBoxMenu rightClickMenu = new HtmlBoxMenu();
        private readonly StringValueCollection fontFormattingList = new StringValueCollection();
        private readonly StringValueCollection fontStyleList = new StringValueCollection();
        private readonly StringArrayList fontNameList = new StringArrayList();
        private readonly StringArrayList fontSizeList = new StringArrayList();
        private readonly StringArrayList specialCharacterList = new StringArrayList();
        private string imageDirectory = string.Empty;

        public WebHtmlEditor()
        {
            TextMode = TextBoxMode.MultiLine;
            UploadedFilesDirectory = string.Empty;
        }

        public HtmlBoxToolbar Toolbar
        {
            get { return toolbar; }
        }

        public HtmlBoxMenu RightClickMenu
        {
            get { return rightClickMenu; }
        }

        public StringValueCollection FontFormattingList
        {
            get { return fontFormattingList; }
        }

        public StringValueCollection FontStyleList
        {
            get { return fontStyleList; }
        }

        public StringArrayList FontNameList
        {
            get { return fontNameList; }
        }

        public StringArrayList FontSizeList
        {
            get { return fontSizeList; }
        }

        public StringArrayList SpecialCharacterList
        {
            get { return specialCharacterList; }
        }

        /// <summary>The folder the editor's images are inserted from.</summary>
        public virtual string ImageDirectory
        {
            get { return imageDirectory; }
            set { imageDirectory = value ?? string.Empty; }
        }

        /// <summary>The folder uploaded files are saved to.</summary>
        public string UploadedFilesDirectory { get; set; }

        public bool Section508Compliant { get; set; }

        public StartupMode StartupMode { get; set; }

        /// <summary>The HTML with tag names in lower case and empty elements closed, e.g. "&lt;br /&gt;".</summary>
        public string TextXhtml
        {
            get
            {
                string html = Regex.Replace(Text ?? string.Empty, @"<(/?)([A-Za-z][A-Za-z0-9]*)", m => "<" + m.Groups[1].Value + m.Groups[2].Value.ToLowerInvariant());
                return Regex.Replace(html, @"<(br|hr|img|input|meta|link)\b([^>]*?)\s*/?>", "<$1$2 />", RegexOptions.IgnoreCase);
            }
        }

        /// <summary>The text without its markup: line breaks and paragraph ends become new lines, entities are decoded.</summary>
        public string TextPlain
        {
            get
            {
                string text = Regex.Replace(Text ?? string.Empty, @"<br\s*/?>|</p\s*>|</div\s*>", Environment.NewLine, RegexOptions.IgnoreCase);
                text = Regex.Replace(text, @"<[^>]*>", string.Empty);
                return HttpUtility.HtmlDecode(text);
            }
        }

        /// <summary>Whether a new line is a line break rather than a new paragraph.</summary>
        public bool UseLineBreak { get; set; }
    }
}
