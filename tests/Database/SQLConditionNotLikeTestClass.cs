using System.Data;
using System.Data.SqlClient;
using NUnit.Framework;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Common;

namespace Test.Dorlevel.Database
{
  /// <summary>
  /// A plain condition with the NotLike operator, as the account plan's main-account list and the
  /// report file filters build it, keeps the rows that do not match the pattern.
  /// </summary>
  public class SQLConditionNotLikeTestClass : BaseTestClass
  {
    [Test]
    public void TestNotLikeConditionNegates()
    {
      IDbCommand cmd = new RCDBCommand(new SqlCommand(), DataBaseType.MSSQL);
      using (DorlevelRegistryDM dm = new DorlevelRegistryDM())
      {
        dm.PrepareStringSQL(cmd, null, null, new SQLCondition("REGNAME", SQLOperator.NotLike, "ab%"));
      }
      StringAssert.Contains("(T1.REGNAME NOT LIKE @prm_0)", cmd.CommandText);
      Assert.AreEqual("ab%", ((IDataParameter)cmd.Parameters[0]).Value);
    }
  }
}
