using System.Data;
using NUnit.Framework;
using Dorlevel.BLL.Core.Invoice;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.NECO;

namespace Test.Dorlevel.BLL
{
  /// <summary>
  /// The serials of an order line wrap the rows of the line's serial DAL by their index, so the
  /// list has to follow the DAL when a serial is inserted or deleted.
  /// </summary>
  public class SipSerialsTestClass : BaseTestClass
  {
    [Test]
    public void TestInsertAndDeleteKeepSerialsInStep()
    {
      SERITRADAL serials = new SERITRADAL();
      foreach (string no in new[] { "S1", "S2" })
      {
        serials.StartNewRecord();
        serials.SERI_NO = no;
        serials.CommitNewRecord();
      }
      DataTable lines = new DataTable();
      lines.Columns.Add("Serials", typeof(object));
      lines.Rows.Add(serials);
      SipSerials list = new SipKalem(null, lines.Rows[0]).SipSerials;
      IBLLListOperations operations = list;

      SipSerial added = (SipSerial)operations.GetInsertItem();
      added.SerialNumber = "S3";
      Assert.AreEqual(3, list.Count);

      // Deleting the first serial leaves S2 and S3, in that order.
      operations.DeleteItem(0);
      Assert.AreEqual(2, list.Count);
      Assert.AreEqual("S2", list[0].SerialNumber);
      Assert.AreEqual("S3", list[1].SerialNumber);
    }
  }
}
