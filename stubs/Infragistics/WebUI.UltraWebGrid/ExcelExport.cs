// Stand-in for Infragistics.WebUI.UltraWebGrid.ExcelExport (Infragistics NetAdvantage web grid exporter, not
// served by any registry here): only the members this project calls. Writes the grid's visible columns and
// rows as an Excel XML spreadsheet (SpreadsheetML), which Excel opens as a workbook of one worksheet.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web.UI;
using System.Xml;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
    /// <summary>Where an export goes when no stream is given.</summary>
    public enum ExportMode
    {
        Download = 1
    }

    /// <summary>Whether cell values keep their data types in the worksheet; with Always numbers and dates do.</summary>
    public enum TypeCoercionMode
    {
        Always = 1
    }

    public class EndExportEventArgs : EventArgs
    {
    }

    public class UltraWebGridExcelExporter : Control
    {
        private const string SpreadsheetNs = "urn:schemas-microsoft-com:office:spreadsheet";

        public UltraWebGridExcelExporter()
        {
            DownloadName = "Export.xls";
            WorksheetName = string.Empty;
        }

        public string DownloadName { get; set; }
        public ExportMode ExportMode { get; set; }
        public TypeCoercionMode TypeCoercion { get; set; }

        /// <summary>The worksheet's name; empty gives "Sheet1".</summary>
        public string WorksheetName { get; set; }

        public event EventHandler<EndExportEventArgs> EndExport;

        /// <summary>Writes the grid into the stream, which stays open, then raises EndExport.</summary>
        public void Export(UltraWebGrid grid, Stream stream)
        {
            GridExportData data = new GridExportData(grid);
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            settings.Indent = true;
            settings.CloseOutput = false;
            // This stub writes SpreadsheetML text, not the binary workbook the Infragistics
            // exporter produces, so the default "Export.xls" holds XML under an .xls name.
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", SpreadsheetNs);
                w.WriteAttributeString("xmlns", "ss", null, SpreadsheetNs);
                w.WriteStartElement("Styles", SpreadsheetNs);
                WriteStyle(w, "header", null, true);
                WriteStyle(w, "date", "Short Date", false);
                w.WriteEndElement();
                w.WriteStartElement("Worksheet", SpreadsheetNs);
                w.WriteAttributeString("Name", SpreadsheetNs, string.IsNullOrEmpty(WorksheetName) ? "Sheet1" : WorksheetName);
                w.WriteStartElement("Table", SpreadsheetNs);
                w.WriteStartElement("Row", SpreadsheetNs);
                foreach (string caption in data.HeaderTexts())
                    WriteCell(w, "String", caption, "header");
                w.WriteEndElement();
                foreach (UltraGridRow row in data.Rows)
                {
                    w.WriteStartElement("Row", SpreadsheetNs);
                    string[] texts = data.RowTexts(row);
                    for (int i = 0; i < texts.Length; i++)
                        WriteValue(w, row.Cells[data.Columns[i].Index].Value, texts[i]);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            if (EndExport != null)
                EndExport(this, new EndExportEventArgs());
        }

        private void WriteValue(XmlWriter w, object value, string text)
        {
            if (TypeCoercion == TypeCoercionMode.Always && value != null && value != DBNull.Value)
            {
                if (value is DateTime)
                {
                    WriteCell(w, "DateTime", ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture), "date");
                    return;
                }
                if (value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal
                    || value is sbyte || value is ushort || value is uint || value is ulong)
                {
                    WriteCell(w, "Number", Convert.ToString(value, CultureInfo.InvariantCulture), null);
                    return;
                }
                if (value is bool)
                {
                    WriteCell(w, "Boolean", (bool)value ? "1" : "0", null);
                    return;
                }
            }
            WriteCell(w, "String", text, null);
        }

        private static void WriteStyle(XmlWriter w, string id, string numberFormat, bool bold)
        {
            w.WriteStartElement("Style", SpreadsheetNs);
            w.WriteAttributeString("ID", SpreadsheetNs, id);
            if (bold)
            {
                w.WriteStartElement("Font", SpreadsheetNs);
                w.WriteAttributeString("Bold", SpreadsheetNs, "1");
                w.WriteEndElement();
            }
            if (numberFormat != null)
            {
                w.WriteStartElement("NumberFormat", SpreadsheetNs);
                w.WriteAttributeString("Format", SpreadsheetNs, numberFormat);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private static void WriteCell(XmlWriter w, string type, string text, string style)
        {
            w.WriteStartElement("Cell", SpreadsheetNs);
            if (style != null)
                w.WriteAttributeString("StyleID", SpreadsheetNs, style);
            w.WriteStartElement("Data", SpreadsheetNs);
            w.WriteAttributeString("Type", SpreadsheetNs, type);
            w.WriteString(text ?? string.Empty);
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}
