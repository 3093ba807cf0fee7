using System;
using System.Data;
using NUnit.Framework;
using Dorlevel.Database;
using Dorlevel.DM.Core.Inventory;
using Test.Dorlevel.Database;

namespace Test.Dorlevel.DM
{
  /// <summary>
  /// The unit look-ups of the measurement-unit manager (TblStBirimDM), read from the command they
  /// build; no server runs here, so the fill itself fails after the command is built.
  /// </summary>
  public class StBirimDMTestClass : BaseTestClass
  {
    private sealed class NoServerStBirimDM : StBirimDM
    {
      public readonly TableSQLBuilderTestClass.NoServerConnection Connection = new TableSQLBuilderTestClass.NoServerConnection();
      protected override IDbConnection CreateDBConnection() { return Connection; }
    }

    [Test]
    public void TestGetUnitFiltersOnTheGivenType()
    {
      // A unit of type 'A' is looked up with TIP = 'A'.
      using (NoServerStBirimDM dm = new NoServerStBirimDM())
      {
        Assert.Catch(() => dm.GetUnit("ITEM01", "KG", 'A'));
        IDbCommand cmd = dm.Connection.LastCommand;
        StringAssert.Contains("TIP", cmd.CommandText);
        Assert.AreEqual(3, cmd.Parameters.Count);
        Assert.AreEqual("A", Convert.ToString(((IDataParameter)cmd.Parameters[2]).Value));
      }
    }
  }
}
