using System;
using System.Data;
using NUnit.Framework;
using Dorlevel.Core.Data;
using TALNEVIALib;

namespace Test.Dorlevel.Workflow
{
  /// <summary>
  /// The job pool keeps a job's executed and failed runs as '|'-separated id lists; a run that
  /// moves from one list to the other must leave the shortened list usable for later runs.
  /// </summary>
  public class AJMDataPoolRunListsTestClass : BaseTestClass
  {
    [Test]
    public void TestFailedListKeepsSeparatorAfterRunMoves()
    {
      DataTable job = new DataTable("RCAJMPOOL");
      job.Columns.Add("JOBID", typeof(int));
      job.Columns.Add("JOBSEXECUTED", typeof(string));
      job.Columns.Add("JOBSFAILED", typeof(string));
      job.Columns.Add("COMPLETED", typeof(int));
      DataRow row = job.Rows.Add(1, "", "", 0);

      // Three runs, at 09:00 on 5, 6 and 7 January.
      AJMRecurDaily recur = new AJMRecurDaily(AJMAction.aaInvokeBLL, new DateTime(2026, 1, 5, 9, 0, 0), 1);
      recur.ExtendedSettings.ExpireDateTime = new DateTime(2026, 1, 8);
      AJMScheduleInfoDaily schedule = new AJMScheduleInfoDaily(recur);
      schedule.CalculateSelectedDays();

      AJMDataPoolManager pool = new AJMDataPoolManager();
      pool.PushJOBIntoDT(row, schedule);

      // Runs 0 and 1 fail, run 0 then succeeds on a retry, and run 2 fails.
      pool.UpdateJobExecution(1, 0, true);
      pool.UpdateJobExecution(1, 1, true);
      pool.UpdateJobExecution(1, 0, false);
      pool.UpdateJobExecution(1, 2, true);

      // Every run is recorded, so none is left to run for the first time.
      DataRow[] due = pool.FilterByExecDates(new DateTime(2026, 1, 8));
      Assert.AreEqual(3, due.Length);
      Assert.AreEqual(0, pool.FilterByPreExecution(due, false).Length);
    }
  }
}
