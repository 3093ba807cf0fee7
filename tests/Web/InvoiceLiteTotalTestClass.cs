using System.Reflection;
using System.Runtime.Serialization;
using Infragistics.WebUI.WebDataInput;
using NUnit.Framework;
using Dorlevel.WEB.UI.Editors;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The invoice total panel turns a general discount rate into an amount. The control is made
  /// without its constructor (no HTTP context here).
  /// </summary>
  public class InvoiceLiteTotalTestClass : BaseTestClass
  {
    [Test]
    public void TestGeneralDiscountRateLeavesVATOut()
    {
      object ctrl = FormatterServices.GetUninitializedObject(typeof(InvoiceLiteTotal));
      RCNumericEdit gross = SetEdit(ctrl, "dblblGrossTotal");
      RCNumericEdit vat = SetEdit(ctrl, "dblblVATTotal");
      RCNumericEdit lineDisc = SetEdit(ctrl, "dblblLineDisc");
      RCNumericEdit genDisc = SetEdit(ctrl, "rctxtGenInvDisc1");
      gross.ValueDouble = 1000;
      vat.ValueDouble = 180;
      lineDisc.ValueDouble = 100;

      // 5% of the net amount 900, as the VAT split and the customer's own rate count it.
      ctrl.GetType().GetMethod("rctxtGenInvDisc1Rate_ValueChange", BindingFlags.Instance | BindingFlags.NonPublic)
        .Invoke(ctrl, new object[] { null, new ValueChangeEventArgs(0d, 5d) });

      Assert.AreEqual(45d, genDisc.ValueDouble, 1e-9);
    }

    private static RCNumericEdit SetEdit(object ctrl, string name)
    {
      RCNumericEdit edit = new RCNumericEdit();
      ctrl.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ctrl, edit);
      return edit;
    }
  }
}
