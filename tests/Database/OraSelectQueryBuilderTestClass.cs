using System.Data;
using System.Reflection;
using NUnit.Framework;
using Dorlevel.Database.SQLQuery;

namespace Test.Dorlevel.Database
{
  /// <summary>
  /// The Oracle builder's row limit wraps a finished query in an outer select, which can name the
  /// inner columns only as the inner select returns them.
  /// </summary>
  public class OraSelectQueryBuilderTestClass : BaseTestClass
  {
    [Test]
    public void TestRowLimitWrapNamesInnerColumns()
    {
      DataTable table = new DataTable("NETSISREGISTRY");
      DataColumn keyCol = table.Columns.Add("REGKEY", typeof(string));
      OraSelectQueryBuilder builder = new OraSelectQueryBuilder(null);
      builder.AddTable(table).AddColumn(keyCol);
      builder.MaxRecord = 5;

      // The wrap is protected; it is called as a builder override would call it.
      MethodInfo wrap = typeof(OraSelectQueryBuilder).GetMethod("GetSQLForMaxRecord", BindingFlags.Instance | BindingFlags.NonPublic);
      string sql = (string)wrap.Invoke(builder, new object[] { "SELECT T1.REGKEY FROM NETSISREGISTRY T1" });

      Assert.AreEqual("SELECT /*+ FIRST_ROWS */ REGKEY FROM (SELECT T1.REGKEY FROM NETSISREGISTRY T1) WHERE ROWNUM <= 5", sql);
    }
  }
}
