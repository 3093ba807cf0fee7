using System;
using System.Data;
using System.Reflection;
using NUnit.Framework;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.RCReporting.Core.CRM;

namespace Test.Dorlevel.Reporting
{
  /// <summary>
  /// The CRM performance report turns the pivot rows of its query (one row per user and year,
  /// with month columns "1" to "12" and the month targets VALIDHEDEF1 to VALIDHEDEF12) into one
  /// row per user with Realized, Target and Success columns for each requested month.
  /// </summary>
  public class PerformanceReportTestClass : BaseTestClass
  {
    private static DataTable BuildPivot(int year, double[] targets, double?[] sales)
    {
      DataTable pivot = new DataTable();
      pivot.Columns.Add("KULKOD", typeof(string));
      pivot.Columns.Add("KULLANICI_ISIM", typeof(string));
      pivot.Columns.Add("HEDEF", typeof(double));
      pivot.Columns.Add("HEDEFYIL", typeof(int));
      pivot.Columns.Add("YILI", typeof(int));
      for (int m = 1; m <= 12; m++)
        pivot.Columns.Add("VALIDHEDEF" + m, typeof(double));
      for (int m = 1; m <= 12; m++)
        pivot.Columns.Add(m.ToString(), typeof(double));

      DataRow row = pivot.NewRow();
      row["KULKOD"] = "U1";
      row["KULLANICI_ISIM"] = "User One";
      row["HEDEF"] = 1200d;
      row["HEDEFYIL"] = year;
      row["YILI"] = year;
      for (int m = 1; m <= 12; m++)
      {
        row["VALIDHEDEF" + m] = targets[m - 1];
        row[m.ToString()] = sales[m - 1].HasValue ? (object)sales[m - 1].Value : DBNull.Value;
      }
      pivot.Rows.Add(row);
      return pivot;
    }

    private static DataTable Fill(IFDOfCrmPerformance input, DataTable pivot)
    {
      PerformanceReport.CRMPerformanceDM dm = new PerformanceReport.CRMPerformanceDM(null);
      Type dmType = typeof(PerformanceReport.CRMPerformanceDM);
      BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
      DataTable result = (DataTable)dmType.GetMethod("setTable", flags).Invoke(dm, new object[] { input, pivot });
      try
      {
        return (DataTable)dmType.GetMethod("getTable", flags).Invoke(dm, new object[] { input, pivot, result });
      }
      catch (TargetInvocationException e)
      {
        throw e.InnerException;
      }
    }

    [Test]
    public void TestRangeEndingBeforeDecember()
    {
      // November 2023 to February 2024, with a target for every month of 2024: the targets of
      // 2024 go to January and February only, the months the report has columns for.
      IFDOfCrmPerformance input = new IFDOfCrmPerformance();
      input.DateBegin = 2023;
      input.MonthBegin = 11;
      input.DateEnd = 2024;
      input.MonthEnd = 2;
      double[] targets = new double[12];
      for (int m = 0; m < 12; m++)
        targets[m] = 100d;
      double?[] sales = new double?[12];
      sales[0] = 50d;

      DataTable table = Fill(input, BuildPivot(2024, targets, sales));

      DataRow row = table.Rows.Find("U1");
      Assert.AreEqual(50d, Convert.ToDouble(row["Month_1_Realized_2024"]));
      Assert.AreEqual(100d, Convert.ToDouble(row["Month_2_Target_2024"]));
      Assert.IsFalse(table.Columns.Contains("Month_3_Target_2024"));
    }

    [Test]
    public void TestMonthWithZeroTarget()
    {
      // With no target for February, February's success is the sales total times 100, as for a
      // month without target, not a division by zero.
      IFDOfCrmPerformance input = new IFDOfCrmPerformance();
      input.DateBegin = 2024;
      input.MonthBegin = 1;
      input.DateEnd = 2024;
      input.MonthEnd = 3;
      double[] targets = new double[12];
      targets[0] = 1000d;
      double?[] sales = new double?[12];
      sales[0] = 500d;
      sales[1] = 500d;

      DataTable table = Fill(input, BuildPivot(2024, targets, sales));

      DataRow row = table.Rows.Find("U1");
      Assert.AreEqual(50d, Convert.ToDouble(row["Month_1_Success_2024"]), 0.001);
      Assert.AreEqual(50000d, Convert.ToDouble(row["Month_2_Success_2024"]), 0.001);
    }
  }
}
