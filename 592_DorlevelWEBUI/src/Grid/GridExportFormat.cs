namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// File format a grid export writes.
    /// </summary>
    public enum GridExportFormat
    {
        efPDF,
        efXPS,
        efPlain,
        efExcel
    }
}
