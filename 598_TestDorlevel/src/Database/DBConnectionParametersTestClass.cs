/*
 * Tests connection parameter objects for SQL Server and Oracle. Each one must report its database
 * type and build a connection string that carries the host, user, password and application name it
 * was given. A connection it creates must also map back to the right database type.
 */
using System.Data;
using NUnit.Framework;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;
namespace Test.Dorlevel.Database
{
    /// <summary>
    /// Summary description for DBConnectionParametersTestClass.
    /// </summary>
    public class DBConnectionParametersTestClass : BaseTestClass
    {

        [Test]
        public void TestForMSSQL()
        {
            RCDBSQLConParams p = new RCDBSQLConParams();
            p.DBAppName = "testapp";
            p.DBHostName = "dev-nb2.example";
            // This placeholder user name switches the parameters to integrated security. Setting a
            // real user name below switches it off again.
            p.DBUserName = "{$NTUSER}";
            Assert.AreEqual(p.IntegratedSecurity, true);
            p.DBUserName = "sa";
            p.DBPassword = "sapass";
            Assert.AreEqual(p.DBType, DataBaseType.MSSQL);
            Assert.AreEqual(p.IntegratedSecurity, false);
            Assert.IsNotEmpty(p.ConnectionString);
            // These are substring checks only: each supplied value must appear somewhere in the
            // connection string.
            Assert.AreEqual(p.ConnectionString.Contains("sapass"), true, "dbpassword");
            Assert.AreEqual(p.ConnectionString.Contains("sa"), true, "dbuser name");
            Assert.AreEqual(p.ConnectionString.Contains("testapp"), true, "application name");
            Assert.AreEqual(p.ConnectionString.Contains("dev-nb2.example"), true, "hostname");
        }

        [Test]
        public void TestForOracle()
        {
            RCDBOracleConParams p = new RCDBOracleConParams();
            p.DBHostName = "oracleserver.example";
            p.DBUserName = "orauser2006";
            p.DBPassword = "orauser2006password";
            Assert.AreEqual(p.DBType, DataBaseType.Oracle);
            Assert.IsNotEmpty(p.ConnectionString);
            Assert.AreEqual(p.ConnectionString.Contains("orauser2006password"), true, "password");
            Assert.AreEqual(p.ConnectionString.Contains("orauser2006"), true, "user");
            Assert.AreEqual(p.ConnectionString.Contains("oracleserver.example"), true, "server");
        }

        [Test]
        public void  TestGetDataBaseTypeByConn()
        {
            RCDBSQLConParams ps = new RCDBSQLConParams();
            // Default-constructed parameters still create a connection object. Only its type is
            // inspected, and the test does not open it.
            IDbConnection con = ps.GetNewDBConnection();
            Assert.AreEqual( RCDBConnUtils.GetDataBaseTypeByConn(con),DataBaseType.MSSQL,"MSSQL veri tabanı tipi");
            RCDBOracleConParams p = new RCDBOracleConParams();
            IDbConnection con2 = p.GetNewDBConnection();
            Assert.AreEqual(RCDBConnUtils.GetDataBaseTypeByConn(con2), DataBaseType.Oracle, "Oracle veri tabanı tipi");
          
        }


    }
}
