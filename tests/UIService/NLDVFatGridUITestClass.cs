using System.Linq;
using NUnit.Framework;
using Dorlevel.UIService.Core.Invoice;

namespace Test.Dorlevel.UIService
{
  /// <summary>
  /// Invoice list grids (070_DorlevelUIServiceCoreInvoice): each subclass of NLDVFatGridUI yields
  /// its action columns and then the base's; no server is needed.
  /// </summary>
  public class NLDVFatGridUITestClass : BaseTestClass
  {
    [Test]
    public void TestSalesInvoiceGridShowsEachColumnOnce()
    {
      string[] keys = new NLDVSFATGridUI().GridColumns.Select(p => p.POPKey).ToArray();
      CollectionAssert.AreEqual(new[] { "SelectRecord", "DoCustomerTrans", "DoChangeDocumentNumber",
        "DoChangeCustomerCode", "DoCopy", "DOPRINT" }, keys);
    }
  }
}
