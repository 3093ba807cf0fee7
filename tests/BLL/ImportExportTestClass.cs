using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using Dorlevel.BLL.Common;
using Dorlevel.DAL.Common;

namespace Test.Dorlevel.BLL
{
  /// <summary>
  /// Importing a password-protected export (678_Dorlevel BLL): a wrong password, short ones too,
  /// gives an import without data instead of an error.
  /// </summary>
  public class ImportExportTestClass : BaseTestClass
  {
    [Test]
    public void TestShortPasswordImportsNoData()
    {
      ImportExportBLL.ExportedItem item = new ImportExportBLL.ExportedItem { FileName = "export", PassReq = true, Data = new byte[5] };
      byte[] file;
      using (MemoryStream ms = new MemoryStream())
      {
        new XmlSerializer(typeof(ImportExportBLL.ExportedItem)).Serialize(ms, item);
        file = ms.ToArray();
      }

      IDOfImport result = new ImportExportBLL().Import(file, "abc");
      Assert.IsTrue(result.EncryptWithPass);
      Assert.IsNull(result.Dal);
    }
  }
}
