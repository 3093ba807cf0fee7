using NUnit.Framework;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Customer.Reports;

namespace Test.Dorlevel.POPS
{
  /// <summary>
  /// The project options of the customer report filters (CommCustWithProjOptPOPS in
  /// 792_DorlevelPOPSCoreCustomer) as the filter screens read them.
  /// </summary>
  public class CustomerReportPOPSTestClass : BaseTestClass
  {
    [Test]
    public void TestBranchTransferOptionsAreSeparateFields()
    {
      // Including and leaving out the branch transfers are two options: each key gives a field
      // of its own, with its own caption and position.
      IFDOfCustomerTransactionListPOPS pops = new IFDOfCustomerTransactionListPOPS();
      NECOPOP include = pops["IncludeBranchTrans"];
      NECOPOP notInclude = pops["NotIncludeBranchTrans"];
      Assert.AreNotSame(include, notInclude);
      Assert.AreEqual("IncludeBranchTrans", include.POPKey);
      Assert.AreEqual("NotIncludeBranchTrans", notInclude.POPKey);
      Assert.AreNotEqual(include.LanguageResource.ResourceId, notInclude.LanguageResource.ResourceId);
      Assert.AreNotEqual(include.OrderIndex, notInclude.OrderIndex);
    }
  }
}
