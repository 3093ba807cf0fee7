/*
 * Renders Excel-based reports as HTML by passing the work to a COM report manager. The report
 * comes either from a file name or from XML data. Each call opens its own COM wrapper and a bridge
 * built from the current logon, and both are disposed before the call returns, so no state is
 * shared between calls.
 */
namespace Dorlevel.BLL.Common
{
    using Dorlevel.NECO;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.DAL.Common.ExcelReport;

    public class ExcelReportBLL : DRAVEVIA
    {
        public static string GetReportHTML(string FileName, ReportParams RepParams)
        {
            using (RCCOMObject<W32CBLL.ExcelReportManager> ExcelReportMan = new RCCOMObject<W32CBLL.ExcelReportManager>())
            using (Forerunner.FrBridgeGlobal RCBasisClass = new Forerunner.FrBridgeGlobal(LogonDetail.currentLogonDetail))
            {
                return ExcelReportMan.COMObj.GetReportHTML(RCBasisClass, FileName, RepParams);
            }
        }

        /// <summary>
        /// Works like GetReportHTML, but the report definition arrives as XML text instead of a
        /// file name.
        /// </summary>
        public static string GetReportHTMLByXML(string XMLData, ReportParams RepParams)
        {
            using (RCCOMObject<W32CBLL.ExcelReportManager> ExcelReportMan = new RCCOMObject<W32CBLL.ExcelReportManager>())
            using (Forerunner.FrBridgeGlobal RCBasisClass = new Forerunner.FrBridgeGlobal(LogonDetail.currentLogonDetail))
            {
                return ExcelReportMan.COMObj.GetReportHTMLByXML(RCBasisClass, XMLData, RepParams);
            }
        }
    }
}
