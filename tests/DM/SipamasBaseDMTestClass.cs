using System;
using NUnit.Framework;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DM.Core.Invoice;

namespace Test.Dorlevel.DM
{
  /// <summary>
  /// The order data manager that the order pages bind (678_Dorlevel OrderEDM, over
  /// SipamasBaseDM): a new order takes the defaults of its validation, today's date and entity 2.
  /// </summary>
  public class SipamasBaseDMTestClass : BaseTestClass
  {
    [Test]
    public void TestNewOrderStartsToday()
    {
      using (SipamasDM dm = new SipamasDM())
      {
        TBLSipamasDAL dal = dm.PrepareNewDAL();
        Assert.AreEqual(DateTime.Today, dal.Date);
        Assert.AreEqual(2, dal.EntityId);
      }
    }
  }
}
