using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using NUnit.Framework;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The campaign grid of the B2B reports (567_ASP) shows the rows of the last report run.
  /// </summary>
  public class QuatazaB2BCampaignReportTestClass : BaseTestClass
  {
    private static DataTable Campaigns(int count)
    {
      DataTable table = new DataTable();
      table.Columns.Add("KAMPANYA_KODU");
      for (int i = 0; i < count; i++)
        table.Rows.Add("C" + i);
      return table;
    }

    private static void Set(object report, string name, object value)
    {
      typeof(QuatazaB2BCampaignReport).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, value);
    }

    [Test]
    public void TestEmptyReportAfterRowsShowsNoRows()
    {
      QuatazaB2BCampaignReport report = (QuatazaB2BCampaignReport)FormatterServices.GetUninitializedObject(typeof(QuatazaB2BCampaignReport));
      DataGrid grid = new DataGrid();
      Set(report, "dlItems", grid);
      Set(report, "tblDet", new HtmlTable());
      Set(report, "lblAcik", new Label());
      // The update panel, in the Conditional mode of its markup (its type is not referenced here).
      FieldInfo panelField = typeof(QuatazaB2BCampaignReport).GetField("upItems", BindingFlags.Instance | BindingFlags.NonPublic);
      object panel = Activator.CreateInstance(panelField.FieldType);
      PropertyInfo mode = panelField.FieldType.GetProperty("UpdateMode");
      mode.SetValue(panel, Enum.Parse(mode.PropertyType, "Conditional"));
      panelField.SetValue(report, panel);

      report.LoadUIDataWithDataTable(Campaigns(2));
      report.LoadUIDataWithDataTable(Campaigns(0));

      Assert.AreEqual(0, grid.Items.Count);
    }
  }
}
