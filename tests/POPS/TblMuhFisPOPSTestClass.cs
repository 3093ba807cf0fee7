using NUnit.Framework;
using Dorlevel.Data;
using Dorlevel.POPS.Core.Accounting;

namespace Test.Dorlevel.POPS
{
  /// <summary>
  /// Voucher line fields (346_DorlevelPOPSCoreAccounting) as the voucher grid reads them: a number
  /// field with NDSType.None is neither formatted nor read back as a number there.
  /// </summary>
  public class TblMuhFisPOPSTestClass : BaseTestClass
  {
    [Test]
    public void TestForeignCurrencyAmountIsMoney()
    {
      MuhFisEkrGridPOPS pops = new MuhFisEkrGridPOPS();
      Assert.AreEqual(NDSType.CurAmount, pops["FXValue"].NDSType);
    }
  }
}
