using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.UI.WebControls;
using NUnit.Framework;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The cheque and note grid of the B2B reports (524_part) shows the rows of the last report run.
  /// </summary>
  public class QuatazaB2BCPNReportTestClass : BaseTestClass
  {
    private static DataTable Notes(int count)
    {
      DataTable table = new DataTable();
      table.Columns.Add("CEK_NO");
      for (int i = 0; i < count; i++)
        table.Rows.Add("N" + i);
      return table;
    }

    [Test]
    public void TestEmptyReportAfterRowsShowsNoRows()
    {
      QuatazaB2BCPNReport report = (QuatazaB2BCPNReport)FormatterServices.GetUninitializedObject(typeof(QuatazaB2BCPNReport));
      DataGrid grid = new DataGrid();
      typeof(QuatazaB2BCPNReport).GetField("dlItems", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, grid);
      // The update panel, in the Conditional mode of its markup (its type is not referenced here).
      FieldInfo panelField = typeof(QuatazaB2BCPNReport).GetField("upItems", BindingFlags.Instance | BindingFlags.NonPublic);
      object panel = Activator.CreateInstance(panelField.FieldType);
      PropertyInfo mode = panelField.FieldType.GetProperty("UpdateMode");
      mode.SetValue(panel, Enum.Parse(mode.PropertyType, "Conditional"));
      panelField.SetValue(report, panel);

      report.LoadUIDataWithDataTable(Notes(2));
      report.LoadUIDataWithDataTable(Notes(0));

      Assert.AreEqual(0, grid.Items.Count);
    }
  }
}
