using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using NUnit.Framework;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.LookUpUIService.Core.CheckPromissoryNotes;
using Dorlevel.LookUpUIService.Core.Customer;
using Dorlevel.LookUpUIService.Core.Inventory;
using Dorlevel.LookUpUIService.Core.Invoice;

namespace Test.Dorlevel.UIService
{
  /// <summary>
  /// Pick lists (954_DorlevelLookUpUIServiceCore): the columns a lookup shows must be fields of its
  /// POPS, and the pending-cheque lists narrow the cheques by place (SC_YERI) and status
  /// (SC_SONDUR), rendered here on the cheque table's DAL as the lookup's read does. No server is
  /// needed.
  /// </summary>
  public class LookupUITestClass : BaseTestClass
  {
    private static IDbCommand Build(SQLFilter filter)
    {
      IDbCommand cmd = new RCDBCommand(new SqlCommand(), DataBaseType.MSSQL);
      using (NECODMRoot<TblMCekDAL> dm = new NECODMRoot<TblMCekDAL>())
      {
        dm.PrepareStringSQL(cmd, null, null, filter);
      }
      return cmd;
    }

    private static string[] Keys(IEnumerable<NECOPOP> pops)
    {
      return pops.Select(p => p.POPKey).ToArray();
    }

    private static string Value(IDbCommand cmd, int i)
    {
      return Convert.ToString(((IDataParameter)cmd.Parameters[i]).Value);
    }

    /// <summary>
    /// The lookup grid takes GridColumns and GridOrderColumns as they come; a key the POPS lacks
    /// gives a null column. Reporting-group lists (customer group, item group) show code and
    /// description; the export lists show code and name.
    /// </summary>
    [Test]
    public void TestLookupColumnsAreFieldsOfTheirPOPS()
    {
      ILookUpNECOUI[] lookups = { new CustomerGroupLUUI(), new StGrupLUUI(), new AgentLUUI(), new ExportLocationLUUI() };
      foreach (ILookUpNECOUI lookup in lookups)
      {
        CollectionAssert.AllItemsAreNotNull(lookup.LookUpFields, lookup.GetType().Name);
        CollectionAssert.AllItemsAreNotNull(lookup.DefaultSortedColumns, lookup.GetType().Name);
      }
      CollectionAssert.AreEqual(new[] { "Code", "Description" }, Keys(new CustomerGroupLUUI().LookUpFields));
      CollectionAssert.AreEqual(new[] { "KONUM_KODU", "KONUM_ADI" }, Keys(new ExportLocationLUUI().LookUpFields));
    }

    [Test]
    public void TestPendingChequeListsByPlaceAndStatus()
    {
      // Endorsed (C) cheques still open (B, P): one place, two statuses.
      IDbCommand cmd = Build(new CusCheckGiroPendingLUUI().GridFilters);
      StringAssert.Contains("((T1.SC_YERI = @prm_0) And ( T1.SC_SONDUR IN ( @prm_1,@prm_2 ) ))", cmd.CommandText);
      Assert.AreEqual(new[] { "C", "B", "P" }, new[] { Value(cmd, 0), Value(cmd, 1), Value(cmd, 2) });

      // At collection or guarantee (T, E): the place is a list too.
      cmd = Build(new CusCheckCollectionPendingLUUI().GridFilters);
      StringAssert.Contains("(( T1.SC_YERI IN ( @prm_0,@prm_1 ) ) And ( T1.SC_SONDUR IN ( @prm_2,@prm_3 ) ))", cmd.CommandText);
      Assert.AreEqual(new[] { "T", "E" }, new[] { Value(cmd, 0), Value(cmd, 1) });

      // In portfolio (P), pending protest also takes the third status I.
      cmd = Build(new CusCheckPortfolioPendingProtestLUUI().GridFilters);
      Assert.AreEqual(4, cmd.Parameters.Count);
      Assert.AreEqual(new[] { "P", "B", "P", "I" }, new[] { Value(cmd, 0), Value(cmd, 1), Value(cmd, 2), Value(cmd, 3) });

      // The plain cheque list has no filter at all.
      Assert.IsNull(new MCekLUUI().GridFilters);
    }
  }
}
