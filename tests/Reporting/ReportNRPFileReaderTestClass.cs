using System.IO;
using System.Text;
using NUnit.Framework;
using Dorlevel.BLL.Common;
using Dorlevel.DAL.Common.ReportModule;
using Dorlevel.Database;
using Dorlevel.Packages;

namespace Test.Dorlevel.Reporting
{
  /// <summary>
  /// Old report files (NRP): each text sits in a fixed slot, and a text as long as its slot fills
  /// it, so the next value follows right after it.
  /// </summary>
  public class ReportNRPFileReaderTestClass : BaseTestClass
  {
    [Test]
    public void TestFieldNameFillingItsSlot()
    {
      string fieldName = "CUSTOMER_ACCOUNT_DESCRIPTION_1";
      MemoryStream file = new MemoryStream();
      using (BinaryWriter writer = new BinaryWriter(file, Encoding.Default, true))
      {
        writer.Write(""); writer.Write(new byte[30]); // view name
        writer.Write(0);                                // dll no
        writer.Write(""); writer.Write(new byte[100]); // caption
        writer.Write(1);                                // field count
        writer.Write(fieldName);                        // 30 characters: the slot is full
        writer.Write(0); writer.Write(0);               // footer expressions, sort fields
        writer.Write(false);                            // cumulative
        writer.Write(0);                                // filters
        writer.Write(0); writer.Write("Account"); writer.Write(new byte[255 - 7]); // field caption
        writer.Write(new byte[1312]);                   // format, print options, files and arrays: all empty
      }
      file.Position = 0;

      LogonDetail logon = new LogonDetail("test", PackageType.TEMELSET, "TEMELSET", "admin", 1, true);
      RMReport report = new ReportNRPFileReader(logon, file).ReadFile();
      Assert.AreEqual(1, report.RMReportFields.Count);
      Assert.AreEqual(fieldName, report.RMReportFields[0].Value);
      Assert.AreEqual("Account", report.RMReportFields[0].Caption);
    }
  }
}
