using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.UI;
using NUnit.Framework;
using Dorlevel.DAL.Common;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The notification monitor refreshes its list on a timer whose interval the user saves in
  /// minutes. The control is made without its constructor (no HTTP context here).
  /// </summary>
  public class NotificationSummaryMonitorTestClass : BaseTestClass
  {
    [Test]
    public void TestNewIntervalWhileRefreshIsOn()
    {
      object ctrl = FormatterServices.GetUninitializedObject(typeof(NUserControls_NPCommon_NTF_NotificationSummaryMonitor));
      // The timer's type is in System.Web.Extensions, which the tests do not reference.
      FieldInfo timerField = ctrl.GetType().GetField("TimerOfMessages", BindingFlags.Instance | BindingFlags.NonPublic);
      Control timer = (Control)Activator.CreateInstance(timerField.FieldType);
      timerField.SetValue(ctrl, timer);
      MethodInfo setTimer = ctrl.GetType().GetMethod("SetMessageListTimer", BindingFlags.Instance | BindingFlags.NonPublic);

      // Refresh every 5 minutes is on; the user then saves 10 minutes.
      setTimer.Invoke(ctrl, new object[] { new NtfPreferenceRegistry { TimeInterval = 5 } });
      setTimer.Invoke(ctrl, new object[] { new NtfPreferenceRegistry { TimeInterval = 10 } });

      Assert.IsTrue((bool)timer.GetType().GetProperty("Enabled").GetValue(timer));
      Assert.AreEqual(10 * 60 * 1000, timer.GetType().GetProperty("Interval").GetValue(timer));
    }
  }
}
