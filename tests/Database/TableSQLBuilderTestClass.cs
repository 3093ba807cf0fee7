using System;
using System.Data;
using System.Data.SqlClient;
using NUnit.Framework;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.DataAccessObjects;

namespace Test.Dorlevel.Database
{
  /// <summary>
  /// The paging SQL that TableSQLBuilder makes for a DM's navigation (First, Last, Next, Prior) over
  /// the DAL's key index, here the registry's two-column key (REGKEY, REGNAME).
  /// </summary>
  public class TableSQLBuilderTestClass : BaseTestClass
  {
    /// <summary>
    /// Exposes the select builder that the DM's own navigation methods hand to TableSQLBuilder.
    /// </summary>
    private sealed class PagingDM<T> : NECODMRoot<T> where T : NECODALRoot
    {
      public SelectQueryBuilder NewBuilder() { return GetNewSelectQueryBuilder(false); }
    }

    /// <summary>
    /// Stands where the server connection stands: hands out the library's command over an
    /// unconnected SqlCommand, so the SQL is built and nothing runs; keeps the last one.
    /// </summary>
    internal sealed class NoServerConnection : IDbConnection
    {
      public IDbCommand LastCommand;
      public IDbCommand CreateCommand() { return LastCommand = new RCDBCommand(new SqlCommand(), DataBaseType.MSSQL); }
      public string ConnectionString { get; set; }
      public int ConnectionTimeout { get { return 0; } }
      public string Database { get { return ""; } }
      public ConnectionState State { get { return ConnectionState.Closed; } }
      public IDbTransaction BeginTransaction() { throw new NotSupportedException(); }
      public IDbTransaction BeginTransaction(IsolationLevel il) { throw new NotSupportedException(); }
      public void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
      public void Close() { }
      public void Open() { throw new NotSupportedException(); }
      public void Dispose() { }
    }

    private PagingDM<DorlevelRegistryDAL> fDM;

    protected override void DoAfterSetUp()
    {
      fDM = new PagingDM<DorlevelRegistryDAL>();
    }

    protected override void DoBeforeTearDown()
    {
      fDM.Dispose();
    }

    private IDbCommand Page(DBNavigation nav, params object[] key)
    {
      using (SelectQueryBuilder sqb = fDM.NewBuilder())
      {
        IDbConnection conn = new NoServerConnection();
        switch (nav)
        {
          case DBNavigation.First: return TableSQLBuilder<DorlevelRegistryDAL>.GetFirstCommand(fDM, conn, sqb);
          case DBNavigation.Last: return TableSQLBuilder<DorlevelRegistryDAL>.GetLastCommand(fDM, conn, sqb);
          case DBNavigation.Next: return TableSQLBuilder<DorlevelRegistryDAL>.GetNextCommand(5, fDM, conn, key, sqb);
          default: return TableSQLBuilder<DorlevelRegistryDAL>.GetPriorCommand(5, fDM, conn, key, sqb);
        }
      }
    }

    [Test]
    public void TestFirstAndLastPages()
    {
      // Both ends take the DM's page size and no filter; Last reverses the index order.
      fDM.PageSize = 10;
      string first = Page(DBNavigation.First).CommandText;
      StringAssert.StartsWith("SELECT  TOP 10 T1.REGKEY, T1.REGNAME, T1.REGNUMBERVAL, T1.REGBLOBVAL FROM NETSISREGISTRY T1 with(nolock)", first);
      StringAssert.DoesNotContain("where", first);
      StringAssert.Contains("ORDER BY T1.REGKEY ASC, T1.REGNAME ASC", first);

      string last = Page(DBNavigation.Last).CommandText;
      StringAssert.StartsWith("SELECT  TOP 10 ", last);
      StringAssert.DoesNotContain("where", last);
      StringAssert.Contains("ORDER BY T1.REGKEY DESC, T1.REGNAME DESC", last);
    }

    [Test]
    public void TestNextPage()
    {
      // Rows after (a, b): same REGKEY with a greater REGNAME, or a greater REGKEY.
      IDbCommand cmd = Page(DBNavigation.Next, "a", "b");
      StringAssert.StartsWith("SELECT  TOP 5 ", cmd.CommandText);
      StringAssert.Contains("((T1.REGKEY = @prm_0) And ((T1.REGNAME > @prm_1) And (T1.REGNAME IS NOT  NULL ))) Or (((T1.REGKEY > @prm_2) And (T1.REGKEY IS NOT  NULL )))", cmd.CommandText);
      StringAssert.Contains("ORDER BY T1.REGKEY ASC, T1.REGNAME ASC", cmd.CommandText);
      CollectionAssert.AreEqual(new object[] { "a", "b", "a" }, Values(cmd));
    }

    [Test]
    public void TestPriorPage()
    {
      // Rows before (a, b), read backwards; nulls sort first, so they lie before any value.
      IDbCommand cmd = Page(DBNavigation.Prior, "a", "b");
      StringAssert.Contains("((T1.REGKEY = @prm_0) And ((T1.REGNAME < @prm_1) Or (T1.REGNAME IS  NULL ))) Or (((T1.REGKEY < @prm_2) Or (T1.REGKEY IS  NULL )))", cmd.CommandText);
      StringAssert.Contains("ORDER BY T1.REGKEY DESC, T1.REGNAME DESC", cmd.CommandText);
    }

    [Test]
    public void TestNullKeyValue()
    {
      // After a null REGNAME come the non-null ones; before it comes nothing of the same REGKEY.
      StringAssert.Contains("((T1.REGKEY = @prm_0) And (T1.REGNAME IS NOT  NULL )) Or", Page(DBNavigation.Next, "a", DBNull.Value).CommandText);
      StringAssert.Contains("((T1.REGKEY = @prm_0) And (1 = 2)) Or", Page(DBNavigation.Prior, "a", DBNull.Value).CommandText);
    }

    [Test]
    public void TestDescendingIndexColumn()
    {
      // A descending index column takes the operators of the other direction.
      SQLColumnSort byName = new SQLColumnSort("REGNAME");
      byName.SortType = SQLSortType.Descending;
      fDM.IndexColumnsSort = new[] { new SQLColumnSort("REGKEY"), byName };
      string sql = Page(DBNavigation.Next, "a", "b").CommandText;
      StringAssert.Contains("((T1.REGKEY = @prm_0) And ((T1.REGNAME < @prm_1) Or (T1.REGNAME IS  NULL ))) Or (((T1.REGKEY > @prm_2) And (T1.REGKEY IS NOT  NULL )))", sql);
      StringAssert.Contains("ORDER BY T1.REGKEY ASC, T1.REGNAME DESC", sql);
    }

    [Test]
    public void TestPageKeysRoundTrip()
    {
      // The page's key travels as a string (GetNextDataSet and the like) and comes back in index order.
      DorlevelRegistryDAL dal = fDM.PrepareNewDAL();
      dal.RegKey = "K";
      dal.RegName = "N";
      dal.CommitNewRecord();
      CollectionAssert.AreEqual(new object[] { "K", "N" }, fDM.DeSerializePKValues(fDM.SerializePKValues(dal)));
    }

    [Test]
    public void TestNoIndexRaises()
    {
      using (PagingDM<TestDALOK> dm = new PagingDM<TestDALOK>())
      using (SelectQueryBuilder sqb = dm.NewBuilder())
      {
        Exception e = Assert.Catch(() => TableSQLBuilder<TestDALOK>.GetFirstCommand(dm, new NoServerConnection(), sqb));
        Assert.IsInstanceOf<RCException<TableSQLBuilder<TestDALOK>>>(e);
      }
    }

    private static object[] Values(IDbCommand cmd)
    {
      object[] result = new object[cmd.Parameters.Count];
      for (int i = 0; i < result.Length; i++)
        result[i] = ((IDataParameter)cmd.Parameters[i]).Value;
      return result;
    }
  }
}
