/*
 * Checks that the inventory code constant reached through Catalogs.DM.Core.Inventory resolves to a
 * non-null string.
 */
using NUnit;
using NUnit.Framework;
using Dorlevel.Catalog;

namespace Test.Dorlevel.Catalog
{
  public class CatalogTestClass : BaseTestClass
  {
    [Test]
    public void TestDivision()
    {
      string s = Catalogs.DM.Core.Inventory.INV_CODE_1;
      Assert.IsNotNull(s);
    }
  }
}
