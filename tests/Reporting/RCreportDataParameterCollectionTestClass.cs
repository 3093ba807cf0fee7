using NUnit.Framework;
using Dorlevel.ReportingService.DataExtension;

namespace Test.Dorlevel.Reporting
{
  /// <summary>
  /// The parameter list of the report data extension's command, as the report server reads and
  /// writes it by parameter name.
  /// </summary>
  public class RCreportDataParameterCollectionTestClass : BaseTestClass
  {
    [Test]
    public void TestParameterByName()
    {
      RCreportDataParameterCollection parameters = new RCreportDataParameterCollection();
      RCReportDataParameter year = new RCReportDataParameter("YEAR", 2024);
      parameters.Add(new RCReportDataParameter("MONTH", 3));
      parameters.Add(year);

      Assert.AreSame(year, parameters["YEAR"]);
      RCReportDataParameter other = new RCReportDataParameter("YEAR", 2025);
      parameters["YEAR"] = other;
      Assert.AreSame(other, parameters[1]);
    }
  }
}
