using System;
using System.Collections;
using NUnit.Framework;
using Dorlevel.DAL.Common.Design;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.IDM.Common.Design;
using Dorlevel.IDM.Core.Design.Cash;
using Dorlevel.IDM.Core.Design.Invoice;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The reprint key a printing page looks up in the print log (DZNBASIMLOG.ANAHTAR): the
  /// document's IDM tags the page's keys in a fixed order, trimmed and upper-cased.
  /// </summary>
  public class PrintingDuplicateKeyTestClass : BaseTestClass
  {
    [Test]
    public void TestCashReceiptKey()
    {
      // The keys CashPrinting.aspx fills (DualDataKeys.Core.Cash).
      Hashtable kv = new Hashtable();
      kv["VoucherNo"] = " m0001 ";
      kv["CashCode"] = "k01";
      kv["CashReceiptType"] = "M";
      kv["IO"] = "g";
      Assert.AreEqual("<NO>M0001</NO><KASAKODU>K01</KASAKODU><TIP>M</TIP><GELIRGIDER>G</GELIRGIDER>",
        new CashIDM().GetDuplicatePrintControlKey(kv));
    }

    [Test]
    public void TestInvoiceKey()
    {
      // The invoice type is written as its stored code ('2' for a purchase invoice).
      Hashtable kv = new Hashtable();
      kv[0] = "fa1";
      kv[1] = InvoiceUseType.iutPurchaseInvoice;
      kv[2] = "7";
      kv[3] = "3";
      Assert.AreEqual("<NO>FA1</NO><TIP>2</TIP><SERINO>7</SERINO><STOK>3</STOK>",
        new InvoiceIDM().GetDuplicatePrintControlKey(kv));
    }

    [Test]
    public void TestUnknownNode()
    {
      Assert.Throws<NotImplementedException>(() => DesignLogNodes.GetValue((DesignLogNode)99, "x"));
    }
  }
}
