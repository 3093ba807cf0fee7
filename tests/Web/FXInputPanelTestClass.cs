using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using NUnit.Framework;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The currency panel's rate callback hands the client the rate it looked up. The control is
  /// made without its constructor (no HTTP context here).
  /// </summary>
  public class FXInputPanelTestClass : BaseTestClass
  {
    [Test]
    public void TestRateKeepsItsDecimals()
    {
      Type type = typeof(NUserControls_Common_FXInputPanel);
      var panel = (NUserControls_Common_FXInputPanel)FormatterServices.GetUninitializedObject(type);
      BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
      type.GetProperty("CurrentCallbackType", flags).SetValue(panel, NUserControls_Common_FXInputPanel.CallbackType.GetFXRate);
      type.GetProperty("CurrentFXRate", flags).SetValue(panel, 36.1234);
      type.GetProperty("ApplyResult", flags).SetValue(panel, true);

      CultureInfo culture = Thread.CurrentThread.CurrentCulture;
      try
      {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        Assert.AreEqual("{ success:true,rate: '36.1234' }", panel.GetCallbackResult());
      }
      finally
      {
        Thread.CurrentThread.CurrentCulture = culture;
      }
    }
  }
}
