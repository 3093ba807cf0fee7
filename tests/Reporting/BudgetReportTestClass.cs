using NUnit.Framework;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.RCReporting.Core.Budget;

namespace Test.Dorlevel.Reporting
{
  /// <summary>
  /// The budget report reads each value column of its query by the name in its alias table, so
  /// the select-list text of a filter and provider must name its column the same way.
  /// </summary>
  public class BudgetReportTestClass : BaseTestClass
  {
    [Test]
    public void TestActualPriceColumnCarriesItsAlias()
    {
      string key = FilterType.Actual.ToString() + '&' + DataProvider.Price.ToString();

      StringAssert.EndsWith(" " + (string)BudgetReport.fHtAlias[key], (string)BudgetReport.fHtFilterProviders[key]);
    }
  }
}
