// Stand-in for Infragistics.WebUI.WebHtmlEditor.ActionType and ToolbarItemType (Infragistics NetAdvantage
// web HTML editor, not served by any registry here): only the members this project names. The numbers are
// this stand-in's own; callers that cast other numbers get values no toolbar item carries.
namespace Infragistics.WebUI.WebHtmlEditor
{
    /// <summary>The command a toolbar item or menu item runs.</summary>
    public enum ActionType
    {
        None = 0,
        About,
        Bold,
        BrowserSpeller,
        CommentText,
        DecreaseIndent,
        EditStyle,
        EditTag,
        File,
        FindAndReplace,
        Font,
        FontBackColorPicker,
        FontColor,
        FontForeColor,
        FontForeColorPicker,
        FontSize,
        FontSubScript,
        FontSuperScript,
        Html,
        Image,
        Indent,
        InsertImage,
        InsertLink,
        InsertOrderedList,
        InsertTable,
        InsertUnorderedList,
        Italic,
        JustifyCenter,
        JustifyFull,
        JustifyLeft,
        JustifyRight,
        LinkBreaker,
        Outdent,
        ParagraphFormatDropDown,
        Preview,
        Print,
        PrintEmailContent,
        PrintPanel,
        PrintPreview,
        Redo,
        RemoveFormat,
        Save,
        ShowXHTMLSource,
        SpellCheck,
        Statistics,
        TableParagraphLTREditor,
        TableParagraphRTLEditor,
        Trace,
        Underline,
        Undo,
        WordHTML
    }

    /// <summary>The kind of a toolbar item; zero is a plain button.</summary>
    public enum ToolbarItemType
    {
        EditFont = 1,
        EditFontFormat,
        EditFontSize,
        EditStyle,
        EditSpecialCharacter
    }
}
