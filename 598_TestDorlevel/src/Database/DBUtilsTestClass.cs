/*
 * Checks that DBTypeConvert.FromType maps string, Int16, double and DateTime to the matching
 * System.Data.DbType members.
 */
using Dorlevel.Database;
using NUnit.Framework;
using System;
using System.Data;

namespace Test.Dorlevel.Database
{
    /// DBUtils functions test
    public class DBUtilsTestClass:BaseTestClass
    {
        /// test db field types equality between net defined and conventional names defined 
        [Test]
        public void TestDBType()
        {
            // The expected DbType comes first and the converted value second in each assertion.
            Assert.AreEqual(DbType.String, DBTypeConvert.FromType(typeof(string)), "dbtype değerleri esit degil");
            Assert.AreEqual(DbType.Int16, DBTypeConvert.FromType(typeof(Int16)), "dbtype değerleri esit degil");
            Assert.AreEqual(DbType.Double, DBTypeConvert.FromType(typeof(double)), "dbtype değerleri esit degil");
            Assert.AreEqual(DbType.DateTime, DBTypeConvert.FromType(typeof(DateTime)), "dbtype değerleri esit degil");
        }

    }
}
