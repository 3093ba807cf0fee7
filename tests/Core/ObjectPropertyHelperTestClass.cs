using NUnit.Framework;
using Dorlevel.Core;

namespace Test.Dorlevel.Core
{
  /// <summary>
  /// Setting a property by name (as NECOInputData.SetInputDataValByKey does with control values).
  /// </summary>
  public class ObjectPropertyHelperTestClass
  {
    public class Holder
    {
      public int[] Ids { get; set; }
    }

    [Test]
    public void TestArrayOfOtherElementTypeIsConverted()
    {
      Holder holder = new Holder();
      ObjectPropertyHelper.SetValueByPropertyName(holder, "Ids", new object[] { 1, "2" });
      CollectionAssert.AreEqual(new[] { 1, 2 }, holder.Ids);

      // An array of the property's own type is assigned as it is.
      int[] ids = { 3 };
      ObjectPropertyHelper.SetValueByPropertyName(holder, "Ids", ids);
      Assert.AreSame(ids, holder.Ids);
    }
  }
}
