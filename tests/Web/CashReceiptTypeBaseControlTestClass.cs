using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.UI;
using NUnit.Framework;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// A cash receipt control keeps the info row of the looked-up code in its view state, which the
  /// page writes out at the end of the request. The control is made without its constructor (no
  /// HTTP context here).
  /// </summary>
  public class CashReceiptTypeBaseControlTestClass : BaseTestClass
  {
    [Test]
    public void TestInfoRowSurvivesViewState()
    {
      object ctrl = FormatterServices.GetUninitializedObject(typeof(NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Misc));
      PropertyInfo infoRow = ctrl.GetType().GetProperty("InfoDataRow", BindingFlags.Instance | BindingFlags.NonPublic);
      StateBag viewState = (StateBag)typeof(Control).GetProperty("ViewState", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ctrl);

      DataTable table = new DataTable();
      table.Columns.Add("KOD", typeof(string));
      table.Columns.Add("DOVTIP", typeof(int));
      table.Rows.Add("K1", 0);
      table.Rows.Add("K2", 3);
      infoRow.SetValue(ctrl, table.Rows[1]);

      // The page serializes its view state; the stored value must survive that.
      LosFormatter formatter = new LosFormatter();
      StringWriter written = new StringWriter();
      formatter.Serialize(written, viewState["IDR"]);
      viewState["IDR"] = formatter.Deserialize(written.ToString());

      DataRow row = (DataRow)infoRow.GetValue(ctrl);
      Assert.AreEqual("K2", row["KOD"]);
      Assert.AreEqual(3, row["DOVTIP"]);
    }
  }
}
