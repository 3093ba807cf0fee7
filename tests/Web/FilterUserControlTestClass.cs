using System.Runtime.Serialization;
using NUnit.Framework;
using Dorlevel.Core.Serialization;
using Dorlevel.Core.UI.Filter;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The filter control keeps its condition tree when it is given saved content (405_part). The
  /// control is made without its constructor (no HTTP context here).
  /// </summary>
  public class FilterUserControlTestClass : BaseTestClass
  {
    [Test]
    public void TestContentOfAnotherType()
    {
      FilterUserControl filter = (FilterUserControl)FormatterServices.GetUninitializedObject(typeof(FilterUserControl));
      filter.SetContentData(RCSerialization.SerializeObject(new GroupPart { UniqueId = "mg" }));

      // Saved data that deserializes to something other than a condition tree.
      filter.SetContentData(RCSerialization.SerializeObject("saved column order"));

      Assert.IsNull(filter.GetValue());
    }
  }
}
