using System.Linq;
using NUnit.Framework;
using Dorlevel.UIService.Core.Common;

namespace Test.Dorlevel.UIService
{
  /// <summary>
  /// The NDS parameter-group grid (UINDSGridTSUI) leads with five columns of its own and then
  /// yields UINDSGridUI's list; no server is needed. Keys its POPS does not register come back
  /// null and are left out here.
  /// </summary>
  public class UINDSGridTSUITestClass : BaseTestClass
  {
    [Test]
    public void TestGridShowsEachColumnOnce()
    {
      string[] keys = new UINDSGridTSUI().GridColumns.Where(p => p != null).Select(p => p.POPKey).ToArray();
      CollectionAssert.AreEqual(new[] { "SelectItem", "BranchId", "UserId", "ModuleId", "ProgramId" }, keys.Take(5));
      CollectionAssert.AllItemsAreUnique(keys);
    }
  }
}
