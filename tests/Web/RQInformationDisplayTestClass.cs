using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.UI.WebControls;
using NUnit.Framework;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// After the request lines grid binds, its header check box gets the script that checks every
  /// line. The control is made without its constructor (no HTTP context here); the grid is the
  /// one its compiled markup builds.
  /// </summary>
  public class RQInformationDisplayTestClass : BaseTestClass
  {
    [Test]
    public void TestSelectAllScriptAfterBind()
    {
      Type type = typeof(ASP.nusercontrols_nptemelset_rq_rqinformationdisplay_ascx);
      object ctrl = FormatterServices.GetUninitializedObject(type);
      GridView gv = (GridView)type.GetMethod("__BuildControlgv", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctrl, null);

      DataTable lines = new DataTable();
      foreach (DataControlField field in gv.Columns)
        if (field is BoundField)
          lines.Columns.Add(((BoundField)field).DataField);
      lines.Rows.Add(lines.NewRow());
      gv.DataSource = lines;
      gv.DataBind();

      type.BaseType.GetMethod("gv_DataBound", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctrl, new object[] { gv, EventArgs.Empty });

      CheckBox cbSelectAll = (CheckBox)gv.HeaderRow.FindControl("cbSelectAll");
      StringAssert.StartsWith("javascript:CheckAllItems(", cbSelectAll.Attributes["onclick"]);
    }
  }
}
