using NUnit.Framework;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.NECO;

namespace Test.Dorlevel.BLL
{
  /// <summary>
  /// The options of a survey content wrap the rows of the content's option DAL by their index, so
  /// a list built over loaded options holds one item per row.
  /// </summary>
  public class ContentOptionsTestClass : BaseTestClass
  {
    [Test]
    public void TestLoadedOptionsAreListed()
    {
      TBLCRMANKSECENEKDAL options = new TBLCRMANKSECENEKDAL();
      foreach (string code in new[] { "A", "B" })
      {
        options.StartNewRecord();
        options.ContentCode = "Q1";
        options.OptionCode = code;
        options.CommitNewRecord();
      }
      ContentOptions list = new ContentOptions(options);

      ContentOption second = (ContentOption)((IBLLListOperations)list).GetUpdateItem(1);
      Assert.AreEqual(2, list.Count);
      Assert.AreEqual("B", second.OptionCode);
    }
  }
}
