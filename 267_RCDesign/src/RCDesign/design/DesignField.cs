/*
 * Abstract base for fields on a design surface, keeping an ID, caption, size, position, colours, a
 * CSS class, a type string and an FFont object as plain settable values. Attributes group these
 * values for a property grid and hide CssClass and FieldType from it. Through CustomControl, they
 * also point BackColor and ForeColor at a colour-palette user control. LabelCreator reads these
 * values to build a positioned ASP.NET Label, and concrete subclasses give each field its ID,
 * caption, colour and size.
 */
using System;
using System.ComponentModel;

namespace RCDesign.design
{
    [Serializable]
    public abstract class DesignField
    {
        private string id;

        [Category("Misc")]
        [Browsable(true)]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Each field owns one FFont created with it; callers normally change its members
        /// instead of replacing it.
        /// </summary>
        [Category("Appearance")]
        [ToolboxItem(false), TypeConverter(typeof(ExpandableObjectConverter))]
        public FFont Font
        {
            get { return font; }
            set { font = value; }
        }

        /// <summary>
        /// The initializer runs before the constructor body, so Font is never null on a new field
        /// unless a caller later assigns null.
        /// </summary>
        FFont font = new FFont();
        string caption;
        string backColor;
        string foreColor;
        int width;
        int height;
        int left;
        int top;
        string cssClass;
        string fieldType;

        [Category("Appearance")]
        [Browsable(false)]
        public string CssClass
        {
            get { return cssClass; }
            set { cssClass = value; }
        }

        [Category("Appearance")]
        [Description("Yazı İçeriği")]
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        [Category("Layout")]
        public int Width
        {
            get { return width; }
            set { width = value; }
        }
       
        [Category("Layout")]
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        [Category("Layout")]
        public int Left
        {
            get { return left; }
            set { left = value; }
        }

        [Category("Layout")]
        public int Top
        {
            get { return top; }
            set { top = value; }
        }

        [Browsable(false)]
        public string FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }

        [Category("Appearance")]
        [CustomControl(ControlPath = "~/NUserControls/NPTemelSet/Design/Popups/ColorPalette.ascx")]
        public string BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }

        [Category("Appearance")]
        [CustomControl(ControlPath = "~/NUserControls/NPTemelSet/Design/Popups/ColorPalette.ascx")]
        public string ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }

        /// <summary>
        /// Subclass constructors run after this one, so they may override these defaults;
        /// BackColor, Caption and FieldType stay null at this level.
        /// </summary>
        public DesignField()
        {
            CssClass = "MagicControlAll";
            ForeColor = "Black";
        }
    }
}
