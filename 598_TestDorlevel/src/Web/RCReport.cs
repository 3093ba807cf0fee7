/*
 * Builds a marketing activity report from a filter object with a code range and writes its
 * GetRDLString result to the trace.
 */
using Dorlevel.Reporting;
using System.Diagnostics;
using Dorlevel.RCReporting.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using NUnit.Framework;
namespace Test.Dorlevel.Web
{
    public class RCReport:BaseTestClass
    {
        [Test]
        public void MarketingActivityReport()
        {
            IFDOfCrmMarketingAct dal = new IFDOfCrmMarketingAct();
            dal.CodeBegin = "12";
            dal.CodeEnd = "123";
            ReportData report = new ReportData(null, dal);
            MarketingActReport testReport = new MarketingActReport(report, 123);
            // There is no assertion, so the test fails only if building the report or its string
            // throws.
            Trace.WriteLine(testReport.GetRDLString());
        }
    }
}
