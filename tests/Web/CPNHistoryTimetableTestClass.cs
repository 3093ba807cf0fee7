using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.UI.WebControls;
using NUnit.Framework;
using Dorlevel.WEB.WebForms;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The cheque and note history timetable draws the history it is handed when it binds. The
  /// control is made without its constructor (no HTTP context here).
  /// </summary>
  public class CPNHistoryTimetableTestClass : BaseTestClass
  {
    [Test]
    public void TestHistoryDrawnOnDataBind()
    {
      Type type = typeof(NUserControls_NPTemelSet_CheckPromissoryNotes_CPNInfo_CPNHistoryTimetable);
      var ctrl = (NUserControls_NPTemelSet_CheckPromissoryNotes_CPNInfo_CPNHistoryTimetable)FormatterServices.GetUninitializedObject(type);
      Panel pnl = new Panel();
      type.GetField("pnl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ctrl, pnl);

      DataTable history = new DataTable();
      history.Columns.Add("TARIH", typeof(DateTime));
      history.Rows.Add(DateTime.Today.AddDays(-3));
      ctrl.Consume(new Hashtable { { DualDataKeys.Core.CheckPromissoryNote.CheckPromissoryNotesHistoryData, history } });

      type.GetMethod("DoDataBind", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctrl, null);

      Assert.AreEqual(1, pnl.Controls.Count);
    }
  }
}
