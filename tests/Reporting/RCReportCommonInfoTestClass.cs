using NUnit.Framework;
using Dorlevel.Localization;
using Dorlevel.ReportingService;

namespace Test.Dorlevel.Reporting
{
  /// <summary>
  /// The culture and language a report is formatted in follow the session that asks for it.
  /// </summary>
  public class RCReportCommonInfoTestClass : BaseTestClass
  {
    [Test]
    public void TestCultureOfEachSession()
    {
      Assert.AreEqual("en-US", RCReportCommonInfo.GetCurrentCultureInfo(DorlevelCultureType.English).Name);
      Assert.AreEqual("tr-TR", RCReportCommonInfo.GetCurrentCultureInfo(DorlevelCultureType.nctTurkey).Name);
      Assert.AreEqual("en-US", RCReportCommonInfo.GetCurrentLanguageInfo(DorlevelLanguageType.nltEN).Name);
      Assert.AreEqual("tr-TR", RCReportCommonInfo.GetCurrentLanguageInfo(DorlevelLanguageType.nltTR).Name);
    }
  }
}
