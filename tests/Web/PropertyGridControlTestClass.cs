using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;
using NUnit.Framework;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The report editor's property grid (155_part) writes the values typed into an expanded
  /// category back to the edited object.
  /// </summary>
  public class PropertyGridControlTestClass : BaseTestClass
  {
    public class Header
    {
      [System.ComponentModel.Category("Layout")]
      public string Title { get; set; }
    }

    [Test]
    public void TestEditInExpandedCategoryIsWritten()
    {
      PropertyGridControl grid = new PropertyGridControl();
      BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
      Table table = new Table();
      grid.Controls.Add(table);
      typeof(PropertyGridControl).GetField("Table1", flags).SetValue(grid, table);
      typeof(PropertyGridControl).GetField("btnSetValues", flags).SetValue(grid, new Button { ID = "btnSetValues" });

      Header header = new Header { Title = "Old" };
      grid.SelectedObject = header;
      // The user expands the Layout category, types a new title and leaves the box.
      typeof(PropertyGridControl).GetMethod("ibCategory_Click", flags)
        .Invoke(grid, new object[] { new ImageButton { ID = "ib_Layout" }, new ImageClickEventArgs(0, 0) });
      ((TextBox)grid.FindControl("tb_Title")).Text = "New";
      typeof(PropertyGridControl).GetMethod("btnSetValues_Click", flags)
        .Invoke(grid, new object[] { null, System.EventArgs.Empty });

      Assert.AreEqual("New", header.Title);
    }
  }
}
