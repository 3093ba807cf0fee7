using System.Collections;
using NUnit.Framework;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.WEB.WebForms.Core.Common;
using Code = Dorlevel.Catalog.Catalogs.Code.Core;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// A voucher line's integration reference key opens the document it came from: the web layer
  /// turns the key into the program code of that document's screen and the parameters the screen
  /// reads (EntegRefKeyWebUtil over EntegRefKeyParser).
  /// </summary>
  public class EntegRefKeyWebUtilTestClass : BaseTestClass
  {
    [Test]
    public void TestInvoiceKeyOpensItsInvoiceScreen()
    {
      string codeID;
      Hashtable codeIDList;

      // Module 01, use type '1' (sales invoice), then the 15 character invoice number.
      EntegRefKeyWebUtil.GetValue("011FTR000000000042", out codeID, out codeIDList);
      Assert.AreEqual(Code.Invoice.SALES_INVOICE_CODE, codeID);
      Assert.AreEqual(1, codeIDList.Count);
      Assert.AreEqual("FTR000000000042", codeIDList[Code.Invoice.SALES_INVOICE_CODE]);

      // Use type '4': a purchase waybill opens the purchase waybill screen.
      EntegRefKeyWebUtil.GetValue("014IRS000000000007", out codeID, out codeIDList);
      Assert.AreEqual(Code.Invoice.PURCHASE_WAYBILL_CODE, codeID);
      Assert.AreEqual("IRS000000000007", codeIDList[Code.Invoice.PURCHASE_WAYBILL_CODE]);
    }

    [Test]
    public void TestChequeKeyGoesThroughTheRedirector()
    {
      string codeID;
      Hashtable codeIDList;

      // Modules 07 to 10 are the cheque and note slips; the module id tells them apart.
      EntegRefKeyWebUtil.GetValue("08B000000000001234A", out codeID, out codeIDList);
      Assert.AreEqual(Code.CheckPromissoryNotes.CPN_REDIRECTOR, codeID);
      Assert.AreEqual(3, codeIDList.Count);
      Assert.AreEqual('B', codeIDList[Code.CheckPromissoryNotes.CPN_REDIRECTOR_SLIPTYPE]);
      Assert.AreEqual(8, codeIDList[Code.CheckPromissoryNotes.CPN_REDIRECTOR_MODULEID]);
      Assert.AreEqual("000000000001234", codeIDList[Code.CheckPromissoryNotes.CPN_REDIRECTOR_SLIPNO]);
    }

    [Test]
    public void TestKeysWithoutAScreenOpenNothing()
    {
      string codeID;
      Hashtable codeIDList;

      // A sales order (use type '6') has no screen to open from a voucher.
      EntegRefKeyWebUtil.GetValue("016SIP000000000001", out codeID, out codeIDList);
      Assert.AreEqual(string.Empty, codeID);
      Assert.IsNull(codeIDList);

      // A statement key parses, but statements are not opened from here.
      EntegRefKeyWebUtil.GetValue("11X00001AB12345678000001$", out codeID, out codeIDList);
      Assert.AreEqual(string.Empty, codeID);
      Assert.IsNull(codeIDList);

      // An unknown module, and a key too short to parse.
      EntegRefKeyWebUtil.GetValue("05X", out codeID, out codeIDList);
      Assert.AreEqual(string.Empty, codeID);
      Assert.IsNull(codeIDList);
      EntegRefKeyWebUtil.GetValue("01", out codeID, out codeIDList);
      Assert.AreEqual(string.Empty, codeID);
      Assert.IsNull(codeIDList);
    }

    [Test]
    public void TestCashKeyGivesTheCashCode()
    {
      // Module 06: type, income/expense, date, time, then the cash code.
      CashData data = (CashData)EntegRefKeyParser.Parse("06TG2024011512304500KASA01");
      Assert.AreEqual('T', data.Type);
      Assert.AreEqual('G', data.IncomeExpenseType);
      Assert.AreEqual("20240115", data.Date);
      Assert.AreEqual("12304500", data.Time);
      Assert.AreEqual("KASA01", data.Code);
    }
  }
}
