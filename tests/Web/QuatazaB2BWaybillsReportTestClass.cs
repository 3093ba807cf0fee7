using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.UI.WebControls;
using NUnit.Framework;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The waybill grid of the B2B reports (531_ASP) shows the rows of the last report run.
  /// </summary>
  public class QuatazaB2BWaybillsReportTestClass : BaseTestClass
  {
    private static DataTable Waybills(int count)
    {
      DataTable table = new DataTable();
      table.Columns.Add("IRSALIYE_NO");
      for (int i = 0; i < count; i++)
        table.Rows.Add("W" + i);
      return table;
    }

    [Test]
    public void TestEmptyReportAfterRowsShowsNoRows()
    {
      QuatazaB2BWaybillsReport report = (QuatazaB2BWaybillsReport)FormatterServices.GetUninitializedObject(typeof(QuatazaB2BWaybillsReport));
      DataGrid grid = new DataGrid();
      typeof(QuatazaB2BWaybillsReport).GetField("dlItems", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, grid);
      // The update panel, in the Conditional mode of its markup (its type is not referenced here).
      FieldInfo panelField = typeof(QuatazaB2BWaybillsReport).GetField("upItems", BindingFlags.Instance | BindingFlags.NonPublic);
      object panel = Activator.CreateInstance(panelField.FieldType);
      PropertyInfo mode = panelField.FieldType.GetProperty("UpdateMode");
      mode.SetValue(panel, Enum.Parse(mode.PropertyType, "Conditional"));
      panelField.SetValue(report, panel);

      report.LoadUIDataWithDataTable(Waybills(2));
      report.LoadUIDataWithDataTable(Waybills(0));

      Assert.AreEqual(0, grid.Items.Count);
    }
  }
}
