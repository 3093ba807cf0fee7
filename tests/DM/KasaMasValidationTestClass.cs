using System;
using NUnit.Framework;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.DM.Core.Cash;

namespace Test.Dorlevel.DM
{
  /// <summary>
  /// A new cash desk (620_Dorlevel KasaMasDM): the desk's balance counts the entries dated after its
  /// last closing date (KASA.TARIH &gt; KASAMAS.KSSONDEV_D), so receipts entered on the day the desk
  /// is opened must fall after that date.
  /// </summary>
  public class KasaMasValidationTestClass : BaseTestClass
  {
    [Test]
    public void TestNewDeskCountsTodaysReceipts()
    {
      KasaMasDAL dal = new KasaMasDAL();
      dal.StartNewRecord();
      new KASAMASVALIDATOR<KasaMasDAL>().AfterNewRecord(dal);

      DateTime receiptDate = DateTime.Now.Date;
      Assert.Greater(receiptDate, dal.CashLastClosedDate);
    }
  }
}
