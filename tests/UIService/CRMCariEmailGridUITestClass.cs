using System.Linq;
using NUnit.Framework;
using Dorlevel.UIService.Core.CRM;

namespace Test.Dorlevel.UIService
{
  /// <summary>
  /// The customer e-mail grid (CRMCariEmailGridUI) leads with its selection column and then
  /// yields the shared BaseEmailGridUI columns; no server is needed. Keys its POPS does not
  /// register come back null and are left out here.
  /// </summary>
  public class CRMCariEmailGridUITestClass : BaseTestClass
  {
    [Test]
    public void TestGridShowsSelectionColumnOnce()
    {
      string[] keys = new CRMCariEmailGridUI().GridColumns.Where(p => p != null).Select(p => p.POPKey).ToArray();
      Assert.AreEqual("SelectEmail", keys[0]);
      CollectionAssert.AllItemsAreUnique(keys);
    }
  }
}
