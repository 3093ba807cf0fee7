using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web.UI.WebControls;
using NUnit.Framework;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The account's monthly amounts and quantities: the list sums every data row it binds (a
  /// DataList binds every second row as an alternating item) into the footer totals. The control
  /// is made without its constructor (no HTTP context here).
  /// </summary>
  public class AccountAmountQuantityInfoTestClass : BaseTestClass
  {
    [Test]
    public void TestAlternatingRowIsSummed()
    {
      object ctrl = FormatterServices.GetUninitializedObject(typeof(ASP.nusercontrols_nptemelset_accounting_accountamountquantityinfo_ascx));
      MethodInfo itemDataBound = ctrl.GetType().GetMethod("dlAmountQuantityInfo_ItemDataBound", BindingFlags.Instance | BindingFlags.NonPublic);

      DataTable table = new DataTable();
      foreach (string prefix in new[] { "BOAY_TUT", "ALAY_TUT", "BOAY_MIK", "ALAY_MIK" })
        for (int i = 1; i <= 12; i++)
          table.Columns.Add(prefix + i, typeof(double)).DefaultValue = 0.0;
      table.Rows.Add(table.NewRow());
      table.Rows.Add(table.NewRow());
      table.Rows[0]["BOAY_TUT1"] = 100.0;
      table.Rows[1]["BOAY_TUT2"] = 50.0;

      ListItemType[] types = { ListItemType.Item, ListItemType.AlternatingItem };
      for (int i = 0; i < 2; i++)
      {
        DataListItem item = new DataListItem(i, types[i]);
        item.DataItem = table.DefaultView[i];
        itemDataBound.Invoke(ctrl, new object[] { null, new DataListItemEventArgs(item) });
      }

      FieldInfo totalDebitAmount = typeof(NUserControls_NPTemelSet_Accounting_AccountAmountQuantityInfo).GetField("totalDebitAmount", BindingFlags.Instance | BindingFlags.NonPublic);
      Assert.AreEqual(150.0, (double)totalDebitAmount.GetValue(ctrl));
    }
  }
}
