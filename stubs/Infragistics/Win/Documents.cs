// Stand-in for Infragistics.Documents (the document writer behind the grid exporters; not served by
// any registry here): only the members this project's code calls, written from its callers.
namespace Infragistics.Documents.Report
{
    /// <summary>
    /// The margins of an exported page. Normal is the only one the project asks for.
    /// </summary>
    public enum PageMargins
    {
        Normal
    }

    /// <summary>
    /// The file format of an exported document. GridExport (592_DorlevelWEBUI) turns its own
    /// efPDF/efXPS/efPlain values into these by number, so the order is PDF, XPS, plain text.
    /// </summary>
    public enum FileFormat
    {
        PDF,
        XPS,
        PlainText
    }
}

// Imported by the grid export code with a using directive only.
namespace Infragistics.Documents.Common { }
namespace Infragistics.Documents.Excel { }
