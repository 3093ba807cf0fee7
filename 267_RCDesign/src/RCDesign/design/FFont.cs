/*
 * Font settings for design fields, stored as plain serializable values so they can be edited in a
 * property grid. The constructor sets the real starting values: not bold, italic, underlined or
 * struck out; Arial; 8.25; point units. The DefaultValue attributes only tell editors which value
 * counts as default. The file also holds a TypeConverter subclass and a second font type that
 * keeps only a FontStyle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace RCDesign.design
{
    [Serializable()]
    public class FFont
    {
        private bool bold;
        private bool italic;
        private bool underline;
        private bool strikeout;
        private string fontFamily;
        private double fontSize;
        private UnitType fontUnit;

        /// <summary>
        /// Browsable(false) hides Bold from property grids. Chameleon.SetPropertyValue also skips
        /// it, so Bold can only be set in code.
        /// </summary>
        [Browsable(false)]
        public bool Bold 
        {
            get { return bold; }
            set { bold = value; }
        }

        [DefaultValue(false)]
        public bool Italic 
        {
            get { return italic; }
            set { italic = value; }
        }

        public bool Strikeout 
        {
            get { return strikeout; }
            set { strikeout = value; }  
        }

        /// <summary>
        /// The string "false" is converted to bool, so this default equals Italic's.
        /// </summary>
        [DefaultValue(typeof(bool), "false")]
        public bool Underline 
        {
            get { return underline; }
            set { underline = value; }
        }

        /// <summary>
        /// FontNameConverter offers installed font family names as choices in an editor.
        /// </summary>
        [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [DefaultValue(typeof(string),"Arial")]
        public string FontFamily 
        {
            get { return fontFamily; }
            set { fontFamily = value; }
        }

        public double FontSize 
        {
            get { return fontSize; }
            set { fontSize = value; }
        }


        [TypeConverter(typeof(TypeConverter.StandardValuesCollection))]
        public UnitType FontUnit 
        {
            get { return fontUnit; }
            set { fontUnit = value; }
        }

        public FFont()
        {
            Bold = false;
            Italic = false;
            Underline = false;
            Strikeout=false;
            // Constructing FontFamily("Arial") requires that family to be installed, or it throws
            // ArgumentException.
            FontFamily = new FontFamily("Arial").Name;
            // The size is in the unit set on the next line, so the default means 8.25 points.
            FontSize = 8.25;
            FontUnit = UnitType.Point;
        }
    }

    /// <summary>
    /// Reports that it supports standard values. Its other members return what the base
    /// TypeConverter returns.
    /// </summary>
    [Serializable()]
    public class TypeConverterX : TypeConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection  GetStandardValues(ITypeDescriptorContext context)
        {
            return base.GetStandardValues(context);
        }

        public override bool IsValid(ITypeDescriptorContext context, object value)
        {
            return base.IsValid(context, value);
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return base.GetStandardValuesExclusive(context);
        }
        
    }
    
    /// <summary>
    /// Holds font styling as a single System.Drawing FontStyle flags value. It starts as Regular
    /// (0), since the field is never set here.
    /// </summary>
    [Serializable()]
    public class FFont2
    {
        private FontStyle fontStyle;

        public FontStyle FontStyle
        {
            get { return fontStyle; }
            set { fontStyle = value; }
        }
    }
}
