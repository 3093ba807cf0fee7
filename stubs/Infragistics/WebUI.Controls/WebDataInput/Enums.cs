// Stand-in for enums of Infragistics.WebUI.WebDataInput (Infragistics NetAdvantage web controls, not served by
// any registry here): only the members this project calls.
namespace Infragistics.WebUI.WebDataInput
{
    /// <summary>The .NET type a WebNumericEdit keeps its value in.</summary>
    public enum NumericDataMode
    {
        Double = 0,
        Decimal = 1,
        Single = 2,
        Int64 = 3,
        UInt64 = 4,
        UInt32 = 5,
        Int16 = 6,
        UInt16 = 7,
        Int32 = 8,
        SByte = 9,
        Byte = 10,
        /// <summary>A whole number from 0 to Int32.MaxValue.</summary>
        IntegerPositive = 11
    }

    /// <summary>
    /// Fewest decimal digits shown: 0 and up is a count; the named values pad to the number format's digits
    /// (Default, MatchMaxDecimalPlaces) or show only the digits the value needs (Auto).
    /// </summary>
    public enum MinDecimalPlaces
    {
        Default = -1,
        Auto = -2,
        MatchMaxDecimalPlaces = -3
    }

    /// <summary>What the shown text of a WebMaskEdit holds.</summary>
    public enum MaskDisplayMode
    {
        IncludeLiterals = 0,
        IncludePromptAndLiterals,
        /// <summary>Unfilled positions show the prompt character, also when the editor is not being edited.</summary>
        Prompting
    }

    /// <summary>What the Value of a WebMaskEdit holds.</summary>
    public enum MaskDataMode
    {
        /// <summary>Only the typed characters.</summary>
        Raw = 0,
        /// <summary>The typed characters with the mask's literals.</summary>
        EditMask
    }

    /// <summary>What the Value of a WebDateTimeEdit holds.</summary>
    public enum DateDataMode
    {
        /// <summary>A DateTime.</summary>
        Date = 0,
        /// <summary>The date as an XML date-time string.</summary>
        XmlString
    }

    /// <summary>What is selected when the editor gets the focus.</summary>
    public enum SelectionOnFocus
    {
        NotSet = 0,
        None
    }

    /// <summary>Whether a button of the editor is shown: None, Never and NotSet hide it.</summary>
    public enum ButtonDisplay
    {
        None = 0,
        OnRight,
        Always,
        Never,
        NotSet
    }

    /// <summary>Markup the control writes: chosen from the browser, rich, or plain HTML.</summary>
    public enum BrowserTarget
    {
        Auto = 0,
        Uplevel,
        Downlevel
    }

    /// <summary>Triangle drawn on a custom button that has no image.</summary>
    public enum DefaultTriangleImages
    {
        None = 0,
        Default,
        DropDown
    }

    /// <summary>Named look of an editor.</summary>
    public enum StylePreset
    {
    }

    /// <summary>How the rounded corners of a WebImageButton are drawn.</summary>
    public enum ButtonRoundedCornersType
    {
        Auto = 0
    }
}
