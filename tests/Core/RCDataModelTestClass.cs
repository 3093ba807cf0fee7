using Dorlevel.ROI;
using NUnit.Framework;

namespace Test.Dorlevel.Core
{
  /// <summary>
  /// ROIService's job: its data model loads the base ontology from the folder that the program's setting names.
  /// </summary>
  [TestFixture]
  public class RCDataModelTestClass
  {
    [Test]
    public void TestLoadOntologiesLoadsTheBaseFileFromTheSetting()
    {
      RCDataModel.LoadOntologies();
      // BasicERP.owl holds one statement: its empty ontology.
      Assert.AreEqual(1, RCDataModel.DataModel.StatementCount);
    }
  }
}
