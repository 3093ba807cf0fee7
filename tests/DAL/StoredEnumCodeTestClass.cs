using System;
using NUnit.Framework;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.DAL.Core.CRM;

namespace Test.Dorlevel.DAL
{
  /// <summary>
  /// Codes that the CRM forecast and budget tables store for their enums: every member has its own
  /// code and reads back as itself (DBEnum pairs codes and members by position).
  /// </summary>
  public class StoredEnumCodeTestClass : BaseTestClass
  {
    [Test]
    public void TestMonitoringPeriodCodes()
    {
      Assert.AreEqual('H', ((DBPeriodType)MonitoringPeriodType.Week).ObjectValue);
      Assert.AreEqual('A', ((DBPeriodType)MonitoringPeriodType.Month).ObjectValue);
      Assert.AreEqual('Q', ((DBPeriodType)MonitoringPeriodType.Period).ObjectValue);
      foreach (MonitoringPeriodType p in Enum.GetValues(typeof(MonitoringPeriodType)))
        Assert.AreEqual(p, (MonitoringPeriodType)(DBPeriodType)((DBPeriodType)p).ObjectValue, p.ToString());
    }

    [Test]
    public void TestCandOppRecordTypeCodes()
    {
      foreach (CandOppRecordType t in Enum.GetValues(typeof(CandOppRecordType)))
        Assert.AreEqual(t, (CandOppRecordType)new DBCandOppRecordType((byte)t), t.ToString());
    }

    [Test]
    public void TestBudgetStatusAndRoleCodes()
    {
      foreach (BudgetStatus s in Enum.GetValues(typeof(BudgetStatus)))
      {
        Assert.AreEqual((byte)s, new DBBudgetStatus(s).ObjectValue, s.ToString());
        Assert.AreEqual(s, (BudgetStatus)new DBBudgetStatus((byte)s), s.ToString());
      }
      foreach (BudgetUserRole r in Enum.GetValues(typeof(BudgetUserRole)))
        Assert.AreEqual(r, (BudgetUserRole)new DBBudgetUserRole((byte)r), r.ToString());
    }
  }
}
