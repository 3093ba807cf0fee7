using System;
using System.Collections.Generic;
using NUnit.Framework;
using Dorlevel.Core.Data;
using TALNEVIALib;

namespace Test.Dorlevel.Workflow
{
  /// <summary>
  /// The run dates the job scheduler (TALNEVIALib) works out from a job's recurrence: the daily
  /// steps with their repeats, the monthly day and weekday rules, and the rebuild of a stored job.
  /// </summary>
  public class AJMScheduleInfoTestClass : BaseTestClass
  {
    [Test]
    public void TestDailyRunsWithRepeats()
    {
      AJMRecurDaily recur = new AJMRecurDaily(AJMAction.aaInvokeBLL, new DateTime(2026, 1, 5, 9, 0, 0), 2);
      recur.ExtendedSettings.ExpireDateTime = new DateTime(2026, 1, 10);
      recur.ExtendedSettings.RepeatTask = AJMRecurExSettings.TaskRepeatition.tr15min;
      recur.ExtendedSettings.RepeatDuration = AJMRecurExSettings.TaskRepeatDuration.trd30min;
      AJMScheduleInfoDaily info = new AJMScheduleInfoDaily(recur);

      Assert.IsTrue(info.CriteriasOK());
      info.CalculateSelectedDays();
      // Every second day before the expiry, each run followed by its repeats within the duration.
      List<DateTime> expected = new List<DateTime>();
      foreach (int day in new[] { 5, 7, 9 })
        foreach (int minute in new[] { 0, 15, 30 })
          expected.Add(new DateTime(2026, 1, day, 9, minute, 0));
      CollectionAssert.AreEqual(expected, info.SelectedDayList);

      // Calculating again gives the same list, not a doubled one.
      info.CalculateSelectedDays();
      Assert.AreEqual(9, info.SelectedDayList.Count);
    }

    [Test]
    public void TestInvalidSettingsRejected()
    {
      AJMRecurDaily recur = new AJMRecurDaily(AJMAction.aaInvokeBLL, new DateTime(2026, 1, 5, 9, 0, 0), 1);
      recur.ExtendedSettings.RepeatTask = AJMRecurExSettings.TaskRepeatition.tr1hr;
      recur.ExtendedSettings.RepeatDuration = AJMRecurExSettings.TaskRepeatDuration.trd30min;
      AJMScheduleInfoDaily info = new AJMScheduleInfoDaily(recur);
      Assert.IsFalse(info.CriteriasOK());
      Assert.AreEqual("The repeatition interval must be less than or equal to the repeation duration", info.LastError);

      recur.Interval = 0;
      info = new AJMScheduleInfoDaily(recur);
      Assert.IsFalse(info.CriteriasOK());
      Assert.AreEqual("Interval must be a positive value...", info.LastError);

      AJMRecurMonthly monthly = new AJMRecurMonthly(AJMRecurMonthly.DateType.stSpecificDays, AJMAction.aaInvokeBLL, new DateTime(2026, 1, 1));
      monthly.SelectedDays.Add(AJMRecurMonthly.MonthDay.Day1);
      AJMScheduleInfoMonthly monthlyInfo = new AJMScheduleInfoMonthly(monthly);
      Assert.IsFalse(monthlyInfo.CriteriasOK());
      Assert.AreEqual("At least one month should be selected for 'monthly job delegation'", monthlyInfo.LastError);
    }

    [Test]
    public void TestMonthlyDaysAndWeekdays()
    {
      // Day 30 does not occur in February: the last-day option still gives the 28th. March is not selected.
      AJMRecurMonthly byDay = new AJMRecurMonthly(AJMRecurMonthly.DateType.stSpecificDays, AJMAction.aaInvokeBLL, new DateTime(2026, 2, 1, 8, 0, 0));
      byDay.ExtendedSettings.ExpireDateTime = new DateTime(2026, 3, 31);
      byDay.SelectedMonths.Add(AJMRecurMonthly.Months.Month02);
      byDay.SelectedDays.Add(AJMRecurMonthly.MonthDay.Day30);
      byDay.SelectedDays.Add(AJMRecurMonthly.MonthDay.DayLast);
      AJMScheduleInfoMonthly info = new AJMScheduleInfoMonthly(byDay);
      Assert.IsTrue(info.CriteriasOK());
      info.CalculateSelectedDays();
      CollectionAssert.AreEqual(new[] { new DateTime(2026, 2, 28, 8, 0, 0) }, info.SelectedDayList);

      // First Monday of January 2026 (the 5th); the weekday rule drops the selected day numbers.
      AJMRecurMonthly byWeekday = new AJMRecurMonthly(AJMRecurMonthly.DateType.stDayofWeek, AJMAction.aaInvokeBLL, new DateTime(2026, 1, 1, 10, 0, 0));
      byWeekday.ExtendedSettings.ExpireDateTime = new DateTime(2026, 1, 31);
      byWeekday.SelectedMonths.Add(AJMRecurMonthly.Months.Month01);
      byWeekday.SelectedDays.Add(AJMRecurMonthly.MonthDay.Day2);
      byWeekday.SelectedDayGroups.Add(AJMRecurMonthly.DayGroups.dgFirst);
      byWeekday.SelectedDaysofWeek.Add(DayOfWeek.Monday);
      info = new AJMScheduleInfoMonthly(byWeekday);
      Assert.IsTrue(info.CriteriasOK());
      Assert.AreEqual(0, byWeekday.SelectedDays.Count);
      info.CalculateSelectedDays();
      CollectionAssert.AreEqual(new[] { new DateTime(2026, 1, 5, 10, 0, 0) }, info.SelectedDayList);
    }

    [Test]
    public void TestStoredJobRebuilt()
    {
      // A job row keeps its schedule type as a byte and its recurrence as a data contract.
      AJMRecurWeekly recur = new AJMRecurWeekly(AJMAction.aaInvokeBLL, new DateTime(2026, 1, 5, 7, 30, 0), 2);
      recur.SelectedDayofWeek.Add(DayOfWeek.Wednesday);
      string stored = AJMStaticMethods.SerializeContract(recur, typeof(AJMRecurWeekly));

      AJMScheduleInfo info = AJMStaticMethods.BuildScheduleInfo((byte)AJMScheduleType.astWeekly, stored);
      Assert.IsInstanceOf<AJMScheduleInfoWeekly>(info);
      Assert.AreEqual(AJMScheduleType.astWeekly, info.ScheduleType);
      AJMRecurWeekly rebuilt = (AJMRecurWeekly)info.RecurInfo;
      Assert.AreEqual(2, rebuilt.Interval);
      CollectionAssert.AreEqual(new[] { DayOfWeek.Wednesday }, rebuilt.SelectedDayofWeek);
      Assert.AreEqual(recur.ExtendedSettings.ExpireDateTime, rebuilt.ExtendedSettings.ExpireDateTime);

      // A type number with no schedule behind it gives no recurrence type.
      Assert.IsNull(AJMScheduleType.astNow.toRecurInfo());
    }
  }
}
