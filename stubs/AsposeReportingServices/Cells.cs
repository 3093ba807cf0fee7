// Stand-in for Aspose.Cells for Reporting Services (Aspose.Cells.ReportingServices; its package
// needs a paid licence and is not to be used here): only what this project's code uses, written
// from its caller (916_RptService RCLocalReport), which registers these renderer types as export
// formats of a local report. The renderers render nothing.
using Microsoft.ReportingServices.ReportRendering;

namespace Aspose.Cells.ReportingServices
{
    /// <summary>Excel 97-2003 workbook (AXls).</summary>
    public class XlsRenderer : IRenderingExtension
    {
    }

    /// <summary>Excel workbook (Xlsx).</summary>
    public class Excel2007XlsxRenderer : IRenderingExtension
    {
    }

    /// <summary>Comma-separated values (CSV).</summary>
    public class CSVRenderer : IRenderingExtension
    {
    }

    /// <summary>SpreadsheetML (SpreadsheetML).</summary>
    public class SpreadsheetMLRenderer : IRenderingExtension
    {
    }

    /// <summary>Tab-delimited text (Txt).</summary>
    public class TabDelimitedRenderer : IRenderingExtension
    {
    }
}
