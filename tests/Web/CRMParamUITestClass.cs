using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;
using NUnit.Framework;
using Dorlevel.WEB.UI.Params.Core.CRM;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The complaint settings screen's colour group puts expired, unexpired and total side by side on
  /// each of its rows.
  /// </summary>
  public class CRMParamUITestClass : BaseTestClass
  {
    [Test]
    public void TestComplaintColourGroupHasThreeColumns()
    {
      MethodInfo build = typeof(CRMParamUI_ComplaintGeneral).GetMethod("BuildManagementCenterColorSelectionGroup", BindingFlags.Instance | BindingFlags.NonPublic);
      Table colours = (Table)build.Invoke(new CRMParamUI_ComplaintGeneral(), new object[] { (Page)null });

      Assert.AreEqual(3, colours.Rows[0].Cells.Count);
      Assert.AreEqual(1, colours.Rows[0].Cells[2].Controls.Count);
    }
  }
}
