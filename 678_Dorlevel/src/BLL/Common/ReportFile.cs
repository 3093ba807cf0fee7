/*
 * Defines a stream-based reader that produces an RMReport, and an XML variant that prepares
 * schema-validation settings. The XML variant loads one schema while it is being constructed. It
 * collects the messages of error-severity validation events into a buffer. The stream given to the
 * constructor is kept in a field for ReadFile.
 */
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Schema;
using Dorlevel.DAL.Common.ReportModule;

namespace Dorlevel.BLL.Common
{
    public abstract class ReportFileReader
    {
        protected Stream fStream;

        public ReportFileReader(Stream stream)
        {
            fStream = stream;
        }

        public abstract RMReport ReadFile();
    }

    public class ReportXMLFileReader : ReportFileReader
    {
        public const string RM_XSD_PATH = "~/";
        private XmlReaderSettings readerSettings;
        private StringBuilder hatalar;

        public ReportXMLFileReader(Stream stream)
            : base(stream)
        {
            hatalar = new StringBuilder();
            readerSettings = new XmlReaderSettings();
            readerSettings.ValidationEventHandler += new
                ValidationEventHandler(readerSettings_ValidationEventHandler);
            readerSettings.ValidationType = ValidationType.Schema;
            readerSettings.Schemas.Add(null, XmlReader.Create(RM_XSD_PATH));
        }

        /// <summary>
        /// Warnings are ignored. Each error message is appended to the buffer with no separator
        /// between messages.
        /// </summary>
        void readerSettings_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            if (e.Severity == XmlSeverityType.Error)
            {
                hatalar.Append(e.Message);
            }
        }

        public override RMReport ReadFile()
        {
            return null;
        }
    }
}
