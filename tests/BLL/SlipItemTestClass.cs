using System.Data;
using NUnit.Framework;
using Dorlevel.BLL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Test.Dorlevel.BLL
{
  /// <summary>
  /// Slip items (227_Dorlevel BLL): the item list wraps every row of the item table, rows marked
  /// deleted too, so a wrapper of a deleted item must still be readable.
  /// </summary>
  public class SlipItemTestClass : BaseTestClass
  {
    [Test]
    public void TestDeletedItemIsReadable()
    {
      DataTable items = new DataTable();
      items.Columns.Add("SC_NO", typeof(string));
      DataRow row = items.Rows.Add("C-0001");
      items.AcceptChanges();
      row.Delete();

      SlipItem<CekSenBaseDAL> item = new SlipItem<CekSenBaseDAL>(null, row);
      Assert.AreEqual("C-0001", item.CheckPromissoryNoteNumber);
    }
  }
}
