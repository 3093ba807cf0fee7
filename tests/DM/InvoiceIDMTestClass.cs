using NUnit.Framework;
using Dorlevel.IDM.Core.Design.Invoice;

namespace Test.Dorlevel.DM
{
  /// <summary>
  /// The defaults of a new invoice print (368_Dorlevel).
  /// </summary>
  public class InvoiceIDMTestClass : BaseTestClass
  {
    [Test]
    public void TestPreparedByDefault()
    {
      // BaseTestClass signs in as "testuser".
      Assert.AreEqual("testuser", new InvoiceIDM().GetDefaultInputData().PreparedBy);
    }
  }
}
