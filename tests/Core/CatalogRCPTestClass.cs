using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DM.Core.RCP;
using NUnit.Framework;

namespace Test.Dorlevel.Core
{
  /// <summary>
  /// The profiler's card screen (RCPMasUI) names its data manager through the catalog; the name
  /// must resolve to that class.
  /// </summary>
  [TestFixture]
  public class CatalogRCPTestClass
  {
    [Test]
    public void TestRCPMasDMNameResolves()
    {
      Assert.AreEqual(typeof(RCPMasDM), TypeCaching.GetCachedType(Catalogs.DM.Core.RCP.RCPMAS_DM));
    }
  }
}
