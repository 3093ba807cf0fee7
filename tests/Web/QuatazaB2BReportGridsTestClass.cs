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
  /// The grids of the B2B reports (cheques and notes 524_part, waybills 531_ASP, campaigns 567_ASP)
  /// show the rows of the last report run, also when it found none.
  /// </summary>
  public class QuatazaB2BReportGridsTestClass : BaseTestClass
  {
    private static DataTable Rows(int count)
    {
      DataTable table = new DataTable();
      table.Columns.Add("NO");
      for (int i = 0; i < count; i++)
        table.Rows.Add("R" + i);
      return table;
    }

    private static void Set(object report, string name, object value)
    {
      report.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, value);
    }

    /// <summary>
    /// A report control as its markup builds it: a grid and an update panel in Conditional mode
    /// (the panel's type is not referenced here).
    /// </summary>
    private static T Report<T>(DataGrid grid)
    {
      T report = (T)FormatterServices.GetUninitializedObject(typeof(T));
      Set(report, "dlItems", grid);
      FieldInfo panelField = typeof(T).GetField("upItems", BindingFlags.Instance | BindingFlags.NonPublic);
      object panel = Activator.CreateInstance(panelField.FieldType);
      PropertyInfo mode = panelField.FieldType.GetProperty("UpdateMode");
      mode.SetValue(panel, Enum.Parse(mode.PropertyType, "Conditional"));
      panelField.SetValue(report, panel);
      return report;
    }

    [Test]
    public void TestEmptyReportAfterRowsShowsNoRows()
    {
      DataGrid notesGrid = new DataGrid();
      QuatazaB2BCPNReport notes = Report<QuatazaB2BCPNReport>(notesGrid);
      notes.LoadUIDataWithDataTable(Rows(2));
      notes.LoadUIDataWithDataTable(Rows(0));
      Assert.AreEqual(0, notesGrid.Items.Count, "cheques and notes");

      DataGrid waybillsGrid = new DataGrid();
      QuatazaB2BWaybillsReport waybills = Report<QuatazaB2BWaybillsReport>(waybillsGrid);
      waybills.LoadUIDataWithDataTable(Rows(2));
      waybills.LoadUIDataWithDataTable(Rows(0));
      Assert.AreEqual(0, waybillsGrid.Items.Count, "waybills");

      DataGrid campaignsGrid = new DataGrid();
      QuatazaB2BCampaignReport campaigns = Report<QuatazaB2BCampaignReport>(campaignsGrid);
      Set(campaigns, "tblDet", new HtmlTable());
      Set(campaigns, "lblAcik", new Label());
      campaigns.LoadUIDataWithDataTable(Rows(2));
      campaigns.LoadUIDataWithDataTable(Rows(0));
      Assert.AreEqual(0, campaignsGrid.Items.Count, "campaigns");
    }
  }
}
