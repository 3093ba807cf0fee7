using System;
using NUnit.Framework;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Statement;
using Dorlevel.Packages;

namespace Test.Dorlevel.DAL
{
  /// <summary>
  /// DBEnum conversions between the codes a table stores and enum members, as the DALs use them:
  /// through their enum properties and through the expression column that EnumColExpression adds
  /// for grids.
  /// </summary>
  public class DBEnumColumnTestClass : BaseTestClass
  {
    [Test]
    public void TestStatementDebitCredit()
    {
      DekoTraDAL dal = new DekoTraDAL();
      dal.StartNewRecord();
      dal.DebitCredit = DebitCredit.Debit;
      Assert.AreEqual('B', dal.DebitCreditAsChar);
      dal.DebitCreditAsChar = 'A';
      Assert.AreEqual(DebitCredit.Credit, dal.DebitCredit);
      dal.SerialNo = "A";
      dal.StatementID = 1;
      dal.SequenceID = 1;
      dal.CommitNewRecord();
      Assert.AreEqual((int)DebitCredit.Credit, Convert.ToInt32(dal["DebitCredit"]));

      // A code with no member reads as the first member, on the property and in the column alike.
      dal.DebitCreditAsChar = 'X';
      Assert.AreEqual(DebitCredit.Debit, dal.DebitCredit);
      Assert.AreEqual((int)DebitCredit.Debit, Convert.ToInt32(dal["DebitCredit"]));
    }

    [Test]
    public void TestLogonPackageType()
    {
      // Codes: TEMELSET 1, Demirbas 2, Personel 3, Isletme 4, NDI 5, ptDorlevelCustom 6; every
      // other package is stored as NONE (0). The property, the implicit conversion and the grid
      // column must agree.
      TblNVSLogonDetailsDAL dal = new TblNVSLogonDetailsDAL();
      dal.StartNewRecord();
      dal.PackType = PackageType.NDI;
      Assert.AreEqual(5, dal.InternalPackType);
      dal.PackType = PackageType.Demirbas;
      Assert.AreEqual(2, dal.InternalPackType);
      dal.CommitNewRecord();
      foreach (PackageType p in Enum.GetValues(typeof(PackageType)))
      {
        dal.PackType = p;
        Assert.AreEqual(((DBBytePackageType)p).ObjectValue, dal.InternalPackType, p.ToString());
        Assert.AreEqual((int)dal.PackType, Convert.ToInt32(dal["PACKTYPE"]), p.ToString());
        Assert.IsTrue(dal.PackType == p || dal.PackType == PackageType.NONE, p.ToString());
      }
    }

    [Test]
    public void TestImplicitConversionFromEnum()
    {
      // The implicit conversion from the enum gives the member's code, as the constructor does:
      // manual settlement is 'K', a project implementation of yes is 'E', an opportunity to sync 'F'.
      DBAccountingType accounting = AccountingType.ManualAccountSettlement;
      Assert.AreEqual('K', accounting.ObjectValue);
      DBProjectImplementation implementation = YesNo.Yes;
      Assert.AreEqual('E', implementation.ObjectValue);
      DBSyncItemType syncItem = SyncItemType.Opportunity;
      Assert.AreEqual('F', syncItem.ObjectValue);
    }
  }
}
