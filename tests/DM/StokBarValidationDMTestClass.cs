using NUnit.Framework;
using Dorlevel.DM.Core.Inventory;

namespace Test.Dorlevel.DM
{
  /// <summary>
  /// The barcode check of the count wizard (StokBarValidationDM.CheckCodeIdValue) reads its value
  /// as "barcode;key=unit".
  /// </summary>
  public class StokBarValidationDMTestClass : BaseTestClass
  {
    [Test]
    public void TestUnitPartWithoutEqualsSign()
    {
      // A unit part with no '=' names no unit: the check answers false instead of failing.
      using (StokBarValidationDM dm = new StokBarValidationDM())
      {
        Assert.IsFalse(dm.CheckCodeIdValue("8690000000017;KG"));
      }
    }
  }
}
