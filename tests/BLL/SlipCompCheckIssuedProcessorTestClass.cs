using System.Data;
using NUnit.Framework;
using Dorlevel.BLL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.DAL;

namespace Test.Dorlevel.BLL
{
  /// <summary>
  /// Issued company cheque slips (227_Dorlevel SlipCompCheckIssuedProcessor): preparing the slip
  /// stamps its number on each cheque line, and a line the user deleted before saving stays in
  /// the item table marked deleted.
  /// </summary>
  public class SlipCompCheckIssuedProcessorTestClass : BaseTestClass
  {
    private class PreparingProcessor : SlipCompCheckIssuedProcessor
    {
      public PreparingProcessor(BordroMasBCekEDAL dalObject) : base(dalObject) { }

      public NECODALRoot Prepare(NECODALRoot dalObject)
      {
        return DoPrepareData(dalObject);
      }
    }

    [Test]
    public void TestPrepareWithDeletedLine()
    {
      // The slip's row is added as a stored one, with its line set, so no line data manager
      // (whose captions come from the data center service) is asked for an empty line set.
      BCekEkrDAL lines = new BCekEkrDAL();
      foreach (string checkNo in new string[] { "C-0001", "C-0002" })
      {
        lines.StartNewRecord();
        lines.CheckPromissoryNoteNumber = checkNo;
        lines.CommitNewRecord();
      }
      lines.GetInternalDataTable().AcceptChanges();
      lines.MoveFirst();
      lines.DeleteCurrentRecord();

      BordroMasBCekEDAL slip = new BordroMasBCekEDAL();
      DataTable slipTable = slip.GetInternalDataTable();
      object[] slipValues = new object[slipTable.Columns.Count];
      slipValues[slip.GetColumnByProp("SlipType").Ordinal] = new DBSlipType(SlipType.Issued).ObjectValue;
      slipValues[slip.GetColumnByProp("SlipNo").Ordinal] = "B-0001";
      slipValues[slip.GetColumnByProp("ModuleNo").Ordinal] = new DBModuleType(ModuleType.CompanyCheck).ObjectValue;
      slipValues[slip.GetColumnByProp("BranchId").Ordinal] = 0;
      slipValues[slip.GetColumnByProp("Items").Ordinal] = lines;
      slipTable.Rows.Add(slipValues);
      slip.MoveFirst();

      new PreparingProcessor(slip).Prepare(slip);

      slip.Items.MoveTo(1);
      Assert.AreEqual("B-0001", slip.Items.IssuedSlipNo);
    }
  }
}
