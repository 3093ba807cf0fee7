// Stand-in for Infragistics.WebUI.UltraWebGrid.DocumentExport and the Exporter namespace (Infragistics
// NetAdvantage web grid exporter, not served by any registry here): only the members this project calls.
// Lays the grid's visible columns and rows out as a fixed-width text table and writes it as plain text or
// as a PDF in the standard Courier font; XPS, which needs the Windows document writer, is not written.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web.UI;
using Infragistics.Documents.Report;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebGrid.Exporter
{
    /// <summary>Where an export goes when no stream is given.</summary>
    public enum ExportMode
    {
        Download = 1
    }
}

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
    /// <summary>Which rows are exported: with AllDataInDataSource every row, not only the shown page.</summary>
    public enum DataExportMode
    {
        AllDataInDataSource = 1
    }

    public class EndExportEventArgs : EventArgs
    {
    }

    public class UltraWebGridDocumentExporter : Control
    {
        private const double FontSize = 8, Leading = 10, CharWidth = FontSize * 0.6;
        private string downloadName = "Export";

        /// <summary>The file name without extension; the format adds its own.</summary>
        public string DownloadName
        {
            get { return downloadName; }
            set { downloadName = value ?? string.Empty; }
        }

        public DefaultableBoolean AutoSizeRows { get; set; }
        public DataExportMode DataExportMode { get; set; }
        public Infragistics.WebUI.UltraWebGrid.Exporter.ExportMode ExportMode { get; set; }
        public PageMargins Margins { get; set; }
        public FileFormat Format { get; set; }

        public event EventHandler<EndExportEventArgs> EndExport;

        /// <summary>The download name with the extension of the format, e.g. "Export.pdf".</summary>
        protected string DownloadNameResolved
        {
            get
            {
                string extension = Format == FileFormat.PDF ? ".pdf" : Format == FileFormat.XPS ? ".xps" : ".txt";
                return downloadName.EndsWith(extension, StringComparison.OrdinalIgnoreCase) ? downloadName : downloadName + extension;
            }
        }

        protected string MimeType
        {
            get
            {
                return Format == FileFormat.PDF ? "application/pdf" : Format == FileFormat.XPS ? "application/vnd.ms-xpsdocument" : "text/plain";
            }
        }

        /// <summary>Writes the grid into the stream in Format, closes the stream if asked, then raises EndExport.</summary>
        public void Export(UltraWebGrid grid, Stream stream, bool closeStream)
        {
            // This stub throws for XPS, while the Infragistics exporter writes XPS documents; only
            // PDF or plain text can be written here.
            if (Format == FileFormat.XPS)
                throw new NotSupportedException("XPS documents need the Windows document writer; export as PDF or plain text.");
            bool landscape;
            List<string> lines = Layout(new GridExportData(grid), out landscape);
            if (Format == FileFormat.PDF)
                WritePdf(lines, landscape, stream);
            else
            {
                byte[] text = new UTF8Encoding(false).GetBytes(string.Join(Environment.NewLine, lines.ToArray()) + Environment.NewLine);
                stream.Write(text, 0, text.Length);
            }
            if (closeStream)
                stream.Close();
            if (EndExport != null)
                EndExport(this, new EndExportEventArgs());
        }

        /// <summary>
        /// The margin is fixed at 72 points (one inch) on every side. The Margins property is set
        /// but never read, unlike the Infragistics exporter, which lays pages out within it.
        /// </summary>
        private double MarginPoints
        {
            get { return 72; }
        }

        private int CharsPerLine(bool landscape)
        {
            return (int)(((landscape ? 842 : 595) - 2 * MarginPoints) / CharWidth);
        }

        /// <summary>
        /// The table as lines of text: header, a rule, then one line a row. Columns get the width of their
        /// longest text (at most 40) and shrink to fit the page; with AutoSizeRows long texts wrap, else they are cut.
        /// </summary>
        private List<string> Layout(GridExportData data, out bool landscape)
        {
            int count = data.Columns.Count;
            int[] widths = new int[count];
            string[] header = data.HeaderTexts();
            List<string[]> rows = new List<string[]>();
            foreach (UltraGridRow row in data.Rows)
                rows.Add(data.RowTexts(row));
            for (int i = 0; i < count; i++)
            {
                widths[i] = Math.Max(1, header[i].Length);
                foreach (string[] texts in rows)
                    widths[i] = Math.Max(widths[i], Math.Min(40, Clean(texts[i]).Length));
            }
            int total = count == 0 ? 0 : count - 1;
            foreach (int width in widths)
                total += width;
            landscape = total > CharsPerLine(false);
            int available = CharsPerLine(landscape) - (count == 0 ? 0 : count - 1);
            if (total - (count - 1) > available && available > 0)
            {
                int sum = total - (count - 1);
                for (int i = 0; i < count; i++)
                    widths[i] = Math.Max(3, widths[i] * available / sum);
            }
            List<string> lines = new List<string>();
            AddRow(lines, header, widths);
            StringBuilder rule = new StringBuilder();
            for (int i = 0; i < count; i++)
                rule.Append(i > 0 ? " " : string.Empty).Append(new string('-', widths[i]));
            lines.Add(rule.ToString());
            foreach (string[] texts in rows)
                AddRow(lines, texts, widths);
            return lines;
        }

        private void AddRow(List<string> lines, string[] texts, int[] widths)
        {
            List<string>[] parts = new List<string>[texts.Length];
            int height = 1;
            for (int i = 0; i < texts.Length; i++)
            {
                string text = Clean(texts[i]);
                parts[i] = new List<string>();
                if (AutoSizeRows == DefaultableBoolean.True)
                    for (int start = 0; start < text.Length; start += widths[i])
                        parts[i].Add(text.Substring(start, Math.Min(widths[i], text.Length - start)));
                else
                    parts[i].Add(text.Length > widths[i] ? text.Substring(0, widths[i]) : text);
                height = Math.Max(height, parts[i].Count);
            }
            for (int line = 0; line < height; line++)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < texts.Length; i++)
                {
                    string part = line < parts[i].Count ? parts[i][line] : string.Empty;
                    sb.Append(i > 0 ? " " : string.Empty).Append(part.PadRight(widths[i]));
                }
                lines.Add(sb.ToString().TrimEnd());
            }
        }

        private static string Clean(string text)
        {
            return (text ?? string.Empty).Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
        }

        /// <summary>Writes the lines as PDF pages in 8 point Courier, WinAnsi encoded.</summary>
        private void WritePdf(List<string> lines, bool landscape, Stream stream)
        {
            double width = landscape ? 842 : 595, height = landscape ? 595 : 842;
            int perPage = Math.Max(1, (int)((height - 2 * MarginPoints) / Leading));
            List<List<string>> pages = new List<List<string>>();
            for (int i = 0; i < lines.Count || pages.Count == 0; i += perPage)
                pages.Add(lines.GetRange(Math.Min(i, lines.Count), Math.Min(perPage, Math.Max(0, lines.Count - i))));

            MemoryStream pdf = new MemoryStream();
            List<long> offsets = new List<long>();
            Action<string> write = s => { byte[] b = Encoding.ASCII.GetBytes(s); pdf.Write(b, 0, b.Length); };
            write("%PDF-1.4\n");
            int fontObj = 3, firstPageObj = 4;
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages.Count; p++)
                kids.Append(firstPageObj + 2 * p).Append(" 0 R ");
            Action<int, string> obj = (n, body) =>
            {
                while (offsets.Count < n)
                    offsets.Add(0);
                offsets[n - 1] = pdf.Position;
                write(n + " 0 obj\n" + body + "\nendobj\n");
            };
            obj(1, "<< /Type /Catalog /Pages 2 0 R >>");
            obj(2, "<< /Type /Pages /Kids [" + kids.ToString().Trim() + "] /Count " + pages.Count + " >>");
            obj(fontObj, "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < pages.Count; p++)
            {
                int pageObj = firstPageObj + 2 * p, contentObj = pageObj + 1;
                obj(pageObj, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Num(width) + " " + Num(height) + "] /Resources << /Font << /F1 " + fontObj
                    + " 0 R >> >> /Contents " + contentObj + " 0 R >>");
                MemoryStream content = new MemoryStream();
                byte[] head = Encoding.ASCII.GetBytes("BT /F1 " + Num(FontSize) + " Tf " + Num(Leading) + " TL " + Num(MarginPoints) + " " + Num(height - MarginPoints - FontSize) + " Td\n");
                content.Write(head, 0, head.Length);
                foreach (string line in pages[p])
                {
                    byte[] text = PdfString(line);
                    content.Write(text, 0, text.Length);
                    byte[] op = Encoding.ASCII.GetBytes(" Tj T*\n");
                    content.Write(op, 0, op.Length);
                }
                byte[] tail = Encoding.ASCII.GetBytes("ET");
                content.Write(tail, 0, tail.Length);
                while (offsets.Count < contentObj)
                    offsets.Add(0);
                offsets[contentObj - 1] = pdf.Position;
                write(contentObj + " 0 obj\n<< /Length " + content.Length + " >>\nstream\n");
                content.WriteTo(pdf);
                write("\nendstream\nendobj\n");
            }
            long xref = pdf.Position;
            write("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
                write(offset.ToString("0000000000", CultureInfo.InvariantCulture) + " 00000 n \n");
            write("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            pdf.WriteTo(stream);
        }

        private static string Num(double value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>A PDF literal string in WinAnsi; letters outside it lose their accents (ş to s, ı to i) or become "?".</summary>
        private static byte[] PdfString(string text)
        {
            Encoding winAnsi = Encoding.GetEncoding(1252, new EncoderReplacementFallback("?"), new DecoderReplacementFallback("?"));
            StringBuilder kept = new StringBuilder();
            foreach (char c in text)
            {
                string s = c.ToString();
                if (winAnsi.GetString(winAnsi.GetBytes(s)) == s)
                    kept.Append(c);
                else
                    kept.Append(c == '\u0131' ? 'i' : s.Normalize(NormalizationForm.FormD)[0]);
            }
            string composed = kept.ToString();
            List<byte> bytes = new List<byte>();
            bytes.Add((byte)'(');
            foreach (byte b in winAnsi.GetBytes(composed))
            {
                if (b == (byte)'(' || b == (byte)')' || b == (byte)'\\')
                    bytes.Add((byte)'\\');
                bytes.Add(b);
            }
            bytes.Add((byte)')');
            return bytes.ToArray();
        }
    }
}
