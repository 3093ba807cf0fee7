using NUnit.Framework;
using Dorlevel.DAL.Core.CRM;

namespace Test.Dorlevel.DAL
{
  /// <summary>
  /// Properties that read and write the column their attribute maps.
  /// </summary>
  public class DALFieldMappingTestClass : BaseTestClass
  {
    [Test]
    public void TestSalesActivityOutlookItemID()
    {
      TblCRMSatAktDAL dal = new TblCRMSatAktDAL();
      dal.StartNewRecord();
      dal.OutlookItemID = "00000000A1";
      Assert.AreEqual("00000000A1", dal.OutlookItemID);
    }
  }
}
