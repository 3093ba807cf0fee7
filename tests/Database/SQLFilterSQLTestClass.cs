using System.Data;
using System.Data.SqlClient;
using NUnit.Framework;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Common;

namespace Test.Dorlevel.Database
{
  /// <summary>
  /// The SQL text and parameters that a DM's select builder makes from its DAL and a filter
  /// (NECODMReadOnly.PrepareStringSQL, as the report DMs call it). No server is needed: the
  /// library's own command wraps an unconnected SqlCommand.
  /// </summary>
  public class SQLFilterSQLTestClass : BaseTestClass
  {
    private static IDbCommand Build(SQLFilter filter, string[] colNames, string alias)
    {
      IDbCommand cmd = new RCDBCommand(new SqlCommand(), DataBaseType.MSSQL);
      using (DorlevelRegistryDM dm = new DorlevelRegistryDM())
      {
        dm.PrepareStringSQL(cmd, colNames, alias, filter);
      }
      return cmd;
    }

    private static IDataParameter Param(IDbCommand cmd, int i)
    {
      return (IDataParameter)cmd.Parameters[i];
    }

    [Test]
    public void TestSelectWithGroupedFilter()
    {
      // Column names are resolved on the DAL, qualified by the alias, and values go into
      // parameters numbered in rendering order, typed by the column.
      SQLOrGroup notGroup = new SQLOrGroup(new SQLCondition("REGNUMBERVAL", SQLOperator.Great, 5.0), new SQLNullCondition("REGNAME"));
      notGroup.NotCondition = true;
      IDbCommand cmd = Build(new SQLAndGroup(new SQLCondition("REGKEY", SQLOperator.Equal, "K"), notGroup), new[] { "REGKEY" }, "R");

      StringAssert.StartsWith("SELECT R.REGKEY FROM NETSISREGISTRY R with(nolock)", cmd.CommandText);
      StringAssert.Contains(" where (((R.REGKEY = @prm_0) And ( Not ((R.REGNUMBERVAL > @prm_1) Or (R.REGNAME IS  NULL )))))", cmd.CommandText);
      Assert.AreEqual(2, cmd.Parameters.Count);
      Assert.AreEqual("@prm_0", Param(cmd, 0).ParameterName);
      Assert.AreEqual(DbType.AnsiString, Param(cmd, 0).DbType);
      Assert.AreEqual("K", Param(cmd, 0).Value);
      Assert.AreEqual(DbType.Double, Param(cmd, 1).DbType);
      Assert.AreEqual(5.0, Param(cmd, 1).Value);
    }

    [Test]
    public void TestPatternOperators()
    {
      // SQLFilter.New picks the filter class; each places the % wildcards in the parameter.
      object[][] cases =
      {
        new object[] { SQLOperator.StartsWith, " LIKE ", "ab%" },
        new object[] { SQLOperator.DoesNotStartWith, " NOT LIKE ", "ab%" },
        new object[] { SQLOperator.EndsWith, " LIKE ", "%ab" },
        new object[] { SQLOperator.DoesNotEndWith, " NOT LIKE ", "%ab" },
        new object[] { SQLOperator.Contains, " LIKE ", "%ab%" },
        new object[] { SQLOperator.DoesNotContain, " NOT LIKE ", "%ab%" },
        new object[] { SQLOperator.Like, " LIKE ", "%ab%" },
      };
      foreach (object[] c in cases)
      {
        IDbCommand cmd = Build(SQLFilter.New("REGNAME", (SQLOperator)c[0], "ab"), null, null);
        StringAssert.Contains("(T1.REGNAME" + c[1] + "@prm_0)", cmd.CommandText, c[0].ToString());
        Assert.AreEqual(c[2], Param(cmd, 0).Value, c[0].ToString());
      }
    }

    [Test]
    public void TestNotLikeAlsoDropsNulls()
    {
      IDbCommand cmd = Build(new SQLNotLikeCondition("REGNAME", "ab"), null, null);
      StringAssert.Contains("NOT(( T1.REGNAME LIKE @prm_0) or (T1.REGNAME IS  NULL ))", cmd.CommandText);
      Assert.AreEqual("%ab%", Param(cmd, 0).Value);
    }

    [Test]
    public void TestInListOneParameterEach()
    {
      IDbCommand cmd = Build(new SQLInCondition("REGKEY", new object[] { "a", "b" }), null, null);
      StringAssert.Contains("( T1.REGKEY IN ( @prm_0,@prm_1 ) )", cmd.CommandText);
      Assert.AreEqual("b", Param(cmd, 1).Value);

      // An empty list is refused before any parameter is added.
      Assert.Catch(() => Build(new SQLInCondition("REGKEY", new object[0]), null, null));
    }

    [Test]
    public void TestMultipleOrSingleFilterTwiceBindsEachValue()
    {
      // A second filter on the same field of the same command gets its own parameter.
      IRCDBCommand cmd = new RCDBCommand(new SqlCommand(), DataBaseType.MSSQL);
      using (DorlevelRegistryDM dm = new DorlevelRegistryDM())
      {
        dm.ApplyMultipleOrSingleFilter(cmd, "R", "REGKEY", "A");
        dm.ApplyMultipleOrSingleFilter(cmd, "R", "REGKEY", "B");
      }
      StringAssert.EndsWith(" AND ((R.REGKEY = @REGKEY0)) AND ((R.REGKEY = @REGKEY1))", cmd.CommandText);
      Assert.AreEqual("A", ((IDataParameter)cmd.Parameters["@REGKEY0"]).Value);
      Assert.AreEqual("B", ((IDataParameter)cmd.Parameters["@REGKEY1"]).Value);
    }

    [Test]
    public void TestBadFiltersRaise()
    {
      Assert.IsInstanceOf<RCException<SQLFieldFilter>>(Assert.Catch(() => Build(new SQLCondition("NOSUCHCOL", SQLOperator.Equal, 1), null, null)));
      Assert.IsInstanceOf<RCException<SQLGroups>>(Assert.Catch(() => Build(new SQLAndGroup(new SQLOrGroup()), null, null)));
    }
  }
}
