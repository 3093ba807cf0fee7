using System.Reflection;
using System.Runtime.Serialization;
using NUnit.Framework;
using Infragistics.WebUI.UltraWebNavigator;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The budget report's component tree counts a node as wholly selected only when the node and
  /// every node below it are ticked. The control is made without its constructor (no HTTP context).
  /// </summary>
  public class BudgetReportTreeTestClass : BaseTestClass
  {
    [Test]
    public void TestUntickedNodeWithTickedSubtreeIsNotWhollySelected()
    {
      object tree = FormatterServices.GetUninitializedObject(typeof(NUserControls_BudgetReportTree));
      MethodInfo allSelected = tree.GetType().GetMethod("AllChildsSelected", BindingFlags.Instance | BindingFlags.NonPublic);

      Node parent = new Node();
      Node child = parent.Nodes.Add("child");
      child.Checked = true;
      child.Nodes.Add("grandchild").Checked = true;

      Assert.IsTrue((bool)allSelected.Invoke(tree, new object[] { child }));
      Assert.IsFalse((bool)allSelected.Invoke(tree, new object[] { parent }));
    }
  }
}
