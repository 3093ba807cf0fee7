// Stand-in for Infragistics.Win (the vendor's Windows Forms core: appearances, value lists, UI
// elements and draw filters; not served by any registry here): only the members this project's code
// calls, written from its callers. Drawing is left to the System.Windows.Forms controls the
// stand-in controls derive from; appearances keep their settings and apply colours, font and cursor
// to the control they are given to.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>True, False, or left to the default.</summary>
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    public enum Alpha
    {
        Opaque,
        Transparent
    }

    public enum HAlign
    {
        Default,
        Center
    }

    public enum VAlign
    {
        Default,
        Middle
    }

    public enum GradientStyle
    {
        Vertical
    }

    public enum ImageBackgroundStyle
    {
        Stretched
    }

    public enum UIElementButtonStyle
    {
        Button3D,
        ButtonSoft,
        ButtonSoftExtended,
        Borderless,
        Popup,
        Office2007GlassButton
    }

    public enum UIElementBorderStyle
    {
        None,
        Solid
    }

    public enum DropDownStyle
    {
        DropDown,
        DropDownList
    }

    public enum EmbeddableElementDisplayStyle
    {
        Flat
    }

    public enum ToolTipDisplayStyle
    {
        Standard
    }

    /// <summary>The margins of a stretched background image that are not stretched.</summary>
    public struct ImageBackgroundStretchMargins
    {
        public ImageBackgroundStretchMargins(int left, int top, int right, int bottom)
            : this()
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }

    /// <summary>Font settings of an appearance; the AsString forms take the designer's text.</summary>
    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Strikeout { get; set; }
        public DefaultableBoolean Underline { get; set; }

        public string BoldAsString { get { return Bold.ToString(); } set { Bold = Parse(value); } }
        public string ItalicAsString { get { return Italic.ToString(); } set { Italic = Parse(value); } }
        public string StrikeoutAsString { get { return Strikeout.ToString(); } set { Strikeout = Parse(value); } }
        public string UnderlineAsString { get { return Underline.ToString(); } set { Underline = Parse(value); } }

        private static DefaultableBoolean Parse(string value)
        {
            DefaultableBoolean result;
            return Enum.TryParse(value, true, out result) ? result : DefaultableBoolean.Default;
        }

        /// <summary>The font these settings make of the given one.</summary>
        internal Font Apply(Font font)
        {
            if (font == null)
                return null;
            FontStyle style = font.Style;
            style = Set(style, FontStyle.Bold, Bold);
            style = Set(style, FontStyle.Italic, Italic);
            style = Set(style, FontStyle.Strikeout, Strikeout);
            style = Set(style, FontStyle.Underline, Underline);
            string name = string.IsNullOrEmpty(Name) ? font.FontFamily.Name : Name;
            float size = SizeInPoints > 0 ? SizeInPoints : font.SizeInPoints;
            if (style == font.Style && name == font.FontFamily.Name && size == font.SizeInPoints)
                return font;
            return new Font(name, size, style, GraphicsUnit.Point);
        }

        private static FontStyle Set(FontStyle style, FontStyle flag, DefaultableBoolean value)
        {
            if (value == DefaultableBoolean.True)
                return style | flag;
            if (value == DefaultableBoolean.False)
                return style & ~flag;
            return style;
        }
    }

    /// <summary>The look of an element: colours, font, images and alignment.</summary>
    public abstract class AppearanceBase
    {
        private readonly FontData fFontData = new FontData();

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Alpha ForegroundAlpha { get; set; }
        public Cursor Cursor { get; set; }

        /// <summary>An Image, or the index of one in the owner's image list.</summary>
        public object Image { get; set; }

        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public Image ImageBackground { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public ImageBackgroundStretchMargins ImageBackgroundStretchMargins { get; set; }
        internal HAlign TextHAlign { get; set; }
        internal VAlign TextVAlign { get; set; }

        public FontData FontData
        {
            get { return fFontData; }
        }

        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = ParseEnum(value, HAlign.Default); }
        }

        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = ParseEnum(value, VAlign.Default); }
        }

        private static T ParseEnum<T>(string value, T fallback) where T : struct
        {
            T result;
            return Enum.TryParse(value, true, out result) ? result : fallback;
        }

        /// <summary>Gives the control the colours, font and cursor this appearance sets.</summary>
        internal void ApplyTo(Control control)
        {
            if (control == null)
                return;
            if (!BackColor.IsEmpty && (BackColor.A == 255 || control is Label || control is Panel || control is GroupBox))
                control.BackColor = BackColor;
            if (!ForeColor.IsEmpty)
                control.ForeColor = ForeColor;
            if (Cursor != null)
                control.Cursor = Cursor;
            Font font = fFontData.Apply(control.Font);
            if (font != null && font != control.Font)
                control.Font = font;
            if (ImageBackground != null)
                control.BackgroundImage = ImageBackground;
        }
    }

    public class Appearance : AppearanceBase
    {
        public Appearance()
        {
        }

        public Appearance(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        /// <summary>Names the properties the designer applies from resources ("FontData|").</summary>
        public string ForceApplyResources { get; set; }
    }

    public enum ScaleImage
    {
        Never
    }

    /// <summary>An item of a value list: the value kept and the text shown.</summary>
    public class ValueListItem
    {
        private Appearance fAppearance;

        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue)
        {
            DataValue = dataValue;
        }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }

        /// <summary>The list the item was added to.</summary>
        public ValueList ValueList { get; internal set; }

        public Appearance Appearance
        {
            get { return fAppearance ?? (fAppearance = new Appearance()); }
            set { fAppearance = value; }
        }

        public void ResetAppearance()
        {
            fAppearance = null;
        }

        public override string ToString()
        {
            return DisplayText ?? Convert.ToString(DataValue);
        }
    }

    /// <summary>
    /// The items of a value list. A control that shows the items hands its own item list as the
    /// mirror, which is kept in step.
    /// </summary>
    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        private readonly List<ValueListItem> fItems = new List<ValueListItem>();
        private readonly ValueList fOwner;
        private readonly System.Collections.IList fMirror;

        internal ValueListItemsCollection(ValueList owner, System.Collections.IList mirror)
        {
            fOwner = owner;
            fMirror = mirror;
        }

        public int Count
        {
            get { return fItems.Count; }
        }

        public ValueListItem this[int index]
        {
            get { return fItems[index]; }
        }

        public ValueListItem Add(ValueListItem item)
        {
            item.ValueList = fOwner;
            fItems.Add(item);
            if (fMirror != null)
                fMirror.Add(item);
            return item;
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public ValueListItem Add(object dataValue)
        {
            return Add(new ValueListItem(dataValue));
        }

        public void RemoveAt(int index)
        {
            fItems.RemoveAt(index);
            if (fMirror != null)
                fMirror.RemoveAt(index);
        }

        public void Clear()
        {
            fItems.Clear();
            if (fMirror != null)
                fMirror.Clear();
        }

        public IEnumerator<ValueListItem> GetEnumerator()
        {
            return fItems.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return fItems.GetEnumerator();
        }
    }

    /// <summary>A list of values with their display texts.</summary>
    public class ValueList
    {
        private readonly ValueListItemsCollection fValueListItems;

        public ValueList()
        {
            fValueListItems = new ValueListItemsCollection(this, null);
        }

        internal ValueList(System.Collections.IList mirror)
        {
            fValueListItems = new ValueListItemsCollection(this, mirror);
        }

        internal ValueListItemsCollection ValueListItems
        {
            get { return fValueListItems; }
        }

        public ScaleImage ScaleItemImage { get; set; }
        public int ItemHeight { get; set; }
    }

    /// <summary>The moments of drawing an element a draw filter can take part in.</summary>
    [Flags]
    public enum DrawPhase
    {
        None = 0,
        BeforeDrawElement = 1,
        AfterDrawElement = 2,
        BeforeDrawImage = 4
    }

    /// <summary>
    /// A part of a control's surface. The stand-in controls draw through System.Windows.Forms, so
    /// elements are only handed to draw filters the project writes.
    /// </summary>
    public class UIElement
    {
        public UIElement Parent { get; set; }
        public object Context { get; set; }

        /// <summary>The nearest context of the given type, looking at this element and its parents.</summary>
        public object GetContext(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
                if (e.Context != null && type.IsInstanceOfType(e.Context))
                    return e.Context;
            return null;
        }

        public virtual void DirtyChildElements(bool invalidate)
        {
        }
    }

    public class ImageUIElement : UIElement
    {
    }

    public class ColorBoxUIElement : UIElement
    {
    }

    public class ImageAndTextUIElement : UIElement
    {
        public class ImageAndTextDependentImageUIElement : ImageUIElement
        {
        }
    }

    /// <summary>What a draw filter is handed: the element and where to draw it.</summary>
    public struct UIElementDrawParams
    {
        public UIElement Element { get; set; }
        public Graphics Graphics { get; set; }
    }

    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    public interface IUltraControlElement
    {
        UIElement MainUIElement { get; }
    }

    public enum ConversionDirection
    {
        OwnerToEditor
    }

    public class EditorDataFilterConvertArgs
    {
        public ConversionDirection Direction { get; set; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>Converts values between an editor and its owner.</summary>
    public interface IEditorDataFilter
    {
        object Convert(EditorDataFilterConvertArgs conversionArgs);
    }

    /// <summary>The designer of the stand-in controls.</summary>
    public class UltraControlDesigner : System.Windows.Forms.Design.ControlDesigner
    {
    }
}

namespace Infragistics.Win.Layout
{
    public enum FlowLayoutAlignment
    {
        Near
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode
    {
        IncludePromptAndLiterals
    }
}

// Imported by the project's code with a using directive only.
namespace Infragistics.Win.Design { }
namespace Infragistics.Win.UltraWinTabControl { }
namespace Infragistics.Win.UltraWinGrid { }
namespace Infragistics.Win.UltraWinExplorerBar { }
