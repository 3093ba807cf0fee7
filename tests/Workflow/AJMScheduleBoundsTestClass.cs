using System;
using NUnit.Framework;
using Dorlevel.Core.Data;
using TALNEVIALib;

namespace Test.Dorlevel.Workflow
{
  /// <summary>
  /// The job scheduler's run dates at the edges: a repeat that would fall after the expiry, and a
  /// weekday on the 7th of the month, which still belongs to the first week.
  /// </summary>
  public class AJMScheduleBoundsTestClass : BaseTestClass
  {
    [Test]
    public void TestRepeatAfterExpiryNotAdded()
    {
      // The run at 09:50 would repeat at 10:05, after the job expires at 10:00.
      AJMRecurDaily recur = new AJMRecurDaily(AJMAction.aaInvokeBLL, new DateTime(2026, 1, 5, 9, 50, 0), 1);
      recur.ExtendedSettings.ExpireDateTime = new DateTime(2026, 1, 5, 10, 0, 0);
      recur.ExtendedSettings.RepeatTask = AJMRecurExSettings.TaskRepeatition.tr15min;
      recur.ExtendedSettings.RepeatDuration = AJMRecurExSettings.TaskRepeatDuration.trd30min;
      AJMScheduleInfoDaily info = new AJMScheduleInfoDaily(recur);

      Assert.IsTrue(info.CriteriasOK());
      info.CalculateSelectedDays();
      CollectionAssert.AreEqual(new[] { new DateTime(2026, 1, 5, 9, 50, 0) }, info.SelectedDayList);
    }

    [Test]
    public void TestSeventhDayInFirstWeek()
    {
      // The first Wednesday of January 2026 is the 7th.
      AJMRecurMonthly recur = new AJMRecurMonthly(AJMRecurMonthly.DateType.stDayofWeek, AJMAction.aaInvokeBLL, new DateTime(2026, 1, 1, 10, 0, 0));
      recur.ExtendedSettings.ExpireDateTime = new DateTime(2026, 1, 31);
      recur.SelectedMonths.Add(AJMRecurMonthly.Months.Month01);
      recur.SelectedDayGroups.Add(AJMRecurMonthly.DayGroups.dgFirst);
      recur.SelectedDaysofWeek.Add(DayOfWeek.Wednesday);
      AJMScheduleInfoMonthly info = new AJMScheduleInfoMonthly(recur);

      Assert.IsTrue(info.CriteriasOK());
      info.CalculateSelectedDays();
      CollectionAssert.AreEqual(new[] { new DateTime(2026, 1, 7, 10, 0, 0) }, info.SelectedDayList);
    }
  }
}
