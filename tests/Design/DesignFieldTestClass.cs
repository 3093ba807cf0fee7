using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using RCDesign.design;

namespace Test.Dorlevel.Design
{
  /// <summary>
  /// A design is stored as the XML that XmlSerializer writes (RCDesignPage.SaveMyData) and is read
  /// back from it when opened (RCDesignPage.loadFromXML).
  /// </summary>
  public class DesignFieldTestClass : BaseTestClass
  {
    [Test]
    public void TestFontSurvivesXmlRoundTrip()
    {
      SimpleDocument doc = new SimpleDocument();
      LabelField field = new LabelField();
      field.Font.Italic = true;
      field.Font.Underline = true;
      field.Font.FontSize = 12;
      doc.Body.Fields.Add(field);

      XmlSerializer xs = new XmlSerializer(typeof(SimpleDocument));
      StringWriter sw = new StringWriter();
      xs.Serialize(sw, doc);
      SimpleDocument copy = (SimpleDocument)xs.Deserialize(new StringReader(sw.ToString()));

      Assert.IsTrue(copy.Body.Fields[0].Font.Italic);
      Assert.IsTrue(copy.Body.Fields[0].Font.Underline);
      Assert.AreEqual(12, copy.Body.Fields[0].Font.FontSize);
    }
  }
}
