using System.Data;
using System.Reflection;
using NUnit.Framework;
using Dorlevel.WEB.UI.Editors;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The rows a quick input editor builds its grid from, request after request, once a row was
  /// added on the client.
  /// </summary>
  public class RCQuickInputEditorBaseControlTestClass : BaseTestClass
  {
    private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;

    [Test]
    public void TestAddedRowKeptOnLaterBuilds()
    {
      DataTable source = new DataTable("Items");
      source.Columns.Add("MIKTAR", typeof(int));
      source.Rows.Add(1);

      RCQuickInputEditorControl editor = new RCQuickInputEditorControl();
      editor.DataSource = source;
      editor.QuickDataSource = source;

      // What the add button leaves behind for the next request: the edited table, now two rows.
      DataTable edited = source.Copy();
      edited.Rows.Add(2);
      typeof(RCQuickInputEditorBaseControl).GetProperty("QuickData", Members).SetValue(editor, edited);
      typeof(RCQuickInputEditorBaseControl).GetProperty("IsControlUpdated", Members).SetValue(editor, true);

      // Each postback builds the grid again from the data kept in view state.
      MethodInfo build = typeof(RCQuickInputEditorBaseControl).GetMethod("InitializeControlData", Members);
      PropertyInfo data = typeof(RCQuickInputEditorBaseControl).GetProperty("QuickInputEditorData", Members);
      build.Invoke(editor, null);
      build.Invoke(editor, null);

      Assert.AreEqual(2, ((QuickInputEditor)data.GetValue(editor)).DataSource.Rows.Count);
    }
  }
}
