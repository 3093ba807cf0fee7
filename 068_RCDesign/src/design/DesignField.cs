/*
 * Abstract base for the design-namespace fields, holding ID, caption, colour name, CSS class, font
 * flags, size, position and a type string. Derived constructors run after this one, take an ID
 * from their own static counter and set caption, colour and size, leaving Left and Top at 0. Its
 * component-model attributes decide how a property grid groups and hides these values.
 */
using System;
using System.ComponentModel;

namespace RCDesign.design
{
    [Serializable]
    public abstract class DesignField
    {
        private string id;

        /// <summary>
        /// Browsable(true) keeps ID visible and editable in the grid; the setter does not check
        /// that IDs are unique.
        /// </summary>
        [Browsable(true)]
        [Category("Misc")]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Created once per field; grid edits change the flags on this same instance. The setter lets
        /// XmlSerializer write and read it back with the design.
        /// </summary>
        private FFont font = new FFont();

        /// <summary>
        /// ExpandableObjectConverter shows Bold, Italic and Underline as child rows under Font in
        /// the grid.
        /// </summary>
        [Category("Appearance")]
        [ToolboxItem(false)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public FFont Font
        {
            get
            {
                return this.font;
            }
            set
            {
                this.font = value;
            }
        }

        /// <summary>
        /// Sets the shared CSS class first; derived constructors then assign the type-specific
        /// values.
        /// </summary>
        public DesignField()
        {
            CssClass = "MagicControlAll";
        }

        private string cssClass;

        [Category("Appearance")]
        [Browsable(false)]
        public string CssClass
        {
            get { return cssClass; }
            set { cssClass = value; }
        }

        private string caption;

        [Category("Appearance")]
        [Description("Yazı İçeriği")]
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        private string backColor;

        [Category("Appearance")]
        public string BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }

        private int width;

        [Category("Layout")]
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        private int height;

        [Category("Layout")]
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        private int left;

        [Category("Layout")]
        public int Left
        {
            get { return left; }
            set { left = value; }
        }

        private int top;

        [Category("Layout")]
        public int Top
        {
            get { return top; }
            set { top = value; }
        }

        private string fieldType;

        /// <summary>
        /// Hidden from the grid and set by no constructor here, so it stays null unless a caller
        /// assigns it.
        /// </summary>
        [Browsable(false)]
        public string FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }
    }

    [Serializable]
    [Description("Başlık Sahası")]
    public class LabelField : DesignField
    {
        /// <summary>
        /// Each constructor puts the current value in the ID and then increments it, so after Clear
        /// the IDs run Label0, Label1 and so on.
        /// </summary>
        private static int counter = 0;
        public static int Counter
        {
            get { return LabelField.counter; }
            set { LabelField.counter = value; }
        }

        public static void Clear() { counter = 0; }

        /// <summary>
        /// Sets yellow 50×50 defaults and an empty LabelProperty, with Caption equal to the ID.
        /// </summary>
        public LabelField()
            : base()
        {
            this.ID = "Label" + counter;
            this.Caption = this.ID;
            this.BackColor = "Yellow";
            this.Width = 50;
            this.Height = 50;
            this.LabelProperty = "";
            counter++;
        }

        string labelProperty;

        public string LabelProperty
        {
            get { return labelProperty; }
            set { labelProperty = value; }
        }
    }
}
