/*
 * Abstract base for the N-prefixed design fields, holding text, colour, CSS class, font flags, and
 * position and size in pixels; NScriptField in the same file derives from it. Its attributes drive
 * a component-model property grid: Category groups the rows, and Browsable(false) hides Bold,
 * CssClass, ID, Italic, Underline and Script. Derived constructors run after the base one, so they
 * overwrite the defaults it sets and assign ID and Text from their own counters.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace RCDesign
{
    [Serializable]
    public abstract class NDesignField
    {
        #region FIELDS

        private string backColor;
        private string cssClass;
        private bool bold;
        private bool italic;
        private bool underline;

        #endregion FIELDS

        #region PROPERTIES

        /// <summary>
        /// [Category] here binds to System.ComponentModel.CategoryAttribute. RCDesign.Category does
        /// not derive from Attribute, and C# picks the only attribute type among the two candidate
        /// names.
        /// </summary>
        [Category("Appearance")]
        public string BackColor
        {
            get { return this.backColor; }
            set { this.backColor = value; }
        }

        [Category("Appearance")]
        [Browsable(false)]
        public bool Bold
        {
            get { return this.bold; }
            set { this.bold = value; }
        }

        [Category("Appearance")]
        [Browsable(false)]
        public string CssClass
        {
            get { return this.cssClass; }
            set { this.cssClass = value; }
        }

        /// <summary>
        /// Height is the only property here carrying Alranor, with 25 as its NumberLength.
        /// </summary>
        [Category("Layout")]
        [Alranor(25)]
        public int Height
        {
            get { return this.height; }
            set { this.height = value; }
        }

        [Category("Misc")]
        [Browsable(false)]
        public string ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        [Category("Appearance")]
        [Browsable(false)]
        public bool Italic
        {
            get { return this.italic; }
            set { this.italic = value; }
        }

        [Category("Layout")]
        public int Left
        {
            get { return this.left; }
            set { this.left = value; }
        }

        /// <summary>
        /// The Description text appears in the grid's help area for Text; it does not change the
        /// value.
        /// </summary>
        [Category("Appearance")]
        [Description("Yazı İçeriği")]
        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        [Category("Layout")]
        public int Top
        {
            get { return this.top; }
            set { this.top = value; }
        }

        [Category("Appearance")]
        [Browsable(false)]
        public bool Underline
        {
            get { return this.underline; }
            set { this.underline = value; }
        }

        [Category("Layout")]
        public int Width
        {
            get { return this.width; }
            set { this.width = value; }
        }

        #endregion PROPERTIES

        #region IMPLEMENTATION

        /// <summary>
        /// CssClass starts as MagicControlAll. The other fields keep their defaults (null strings,
        /// false flags, zero numbers) unless a derived constructor assigns them.
        /// </summary>
        public NDesignField()
        {
            CssClass = "MagicControlAll";
        }

        #endregion IMPLEMENTATION

        private string text;
        private int height;
        private int width;
        private int top;
        private int left;
        private string id;
    }

    [Serializable]
    public class NScriptField : NDesignField
    {
        #region FIELDS

        /// <summary>
        /// Shared by all NScriptField instances; each constructor puts the current value in the ID
        /// and then increments it, and Clear restores 0.
        /// </summary>
        private static int counter;

        #endregion FIELDS

        private string script;

        [System.ComponentModel.Browsable(false)]
        public string Script
        {
            get { return this.script; }
            set { this.script = value; }
        }

        #region IMPLEMENTATION
        public static void Clear()
        {
            counter = 0;
        }

        /// <summary>
        /// After Clear, the first two instances get the IDs Script0 and Script1; Script itself
        /// stays null.
        /// </summary>
        public NScriptField()
        {
            ID = "Script" + counter;
            Text = ID;
            BackColor = "Green";
            CssClass = "MagicControlAll";
            Width = 110;
            Height = 40;
            Left = 150;
            Top = 50;
            counter++;
        }
        #endregion IMPLEMENTATION
    }
}
