/*
 * Entry points that wrap a report file, given as a stream or a byte array, in a
 * ReportNRPFileReader and return the parsed RMReport.
 */
using Dorlevel.Core; 
using Dorlevel.DAL.Common.ReportModule;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Common;
using Dorlevel.NECO;
using System.IO;

namespace Dorlevel.BLL.Common
{
    public static class ReportStaticBLL
    {
        public static RMReport ReadNRPFile(LogonDetail logonDetail, Stream stream)
        {
            ReportNRPFileReader reportNrpFileReader = new ReportNRPFileReader(logonDetail, stream);
            return reportNrpFileReader.ReadFile();
        }
    }

    public class ReportNRPFileReaderBLL : DRAVEVIA
    {
        public RMReport ReadNRPFile(LogonDetail logonDetail, byte[] file)
        {
            // The byte array is wrapped in a seekable MemoryStream, which ReadFile rewinds to the
            // start and closes when done.
            Stream stream = new MemoryStream(file);
            return ReportStaticBLL.ReadNRPFile(logonDetail, stream);
        }
    }
}
