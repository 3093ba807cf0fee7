using NUnit.Framework;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DM.Core.Accounting;

namespace Test.Dorlevel.DM
{
  /// <summary>
  /// The accounting parameters check the batch method against the foreign currency accounting
  /// choice before they are saved (MuhaPrmValidator).
  /// </summary>
  public class MuhaPrmValidatorTestClass : BaseTestClass
  {
    [Test]
    public void TestBatchMethodEAcceptedForFxAccountingE()
    {
      TBLMUHAPRMDAL prm = new TBLMUHAPRMDAL();
      prm.StartNewRecord();
      prm.FXACC = "E";
      prm.BatchMethodApplication = 'E';
      prm.MaxRoundTotal = 1;
      prm.MonthlyYearly = "A";
      prm.CurrentRow["ISLETME_KODU"] = 0;
      prm.CommitNewRecord();

      Assert.DoesNotThrow(() => new MuhaPrmValidator<TBLMUHAPRMDAL>().BeforeInsert(prm));
    }
  }
}
