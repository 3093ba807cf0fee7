// Stand-in for W32CBLL, the COM type library of the Win32 business core (its Excel report
// manager), which no registry serves: only the members this project calls. The report engine that
// fills the Excel layouts is not rebuilt here; this plain stand-in lets the callers run and renders
// a page that says so.
using System.Web;
using Dorlevel.DAL.Common.ExcelReport;
using RCFRBridge;

namespace W32CBLL
{
    public class ExcelReportManager
    {
        public string GetReportHTML(IRCGlobal bridge, string fileName, ReportParams repParams)
        {
            return NotRendered(fileName);
        }

        public string GetReportHTMLByXML(IRCGlobal bridge, string xmlData, ReportParams repParams)
        {
            return NotRendered("XML");
        }

        private static string NotRendered(string report)
        {
            return "<html><body><p>The report " + HttpUtility.HtmlEncode(report) +
                   " needs the Win32 report engine, which is not installed.</p></body></html>";
        }
    }
}
