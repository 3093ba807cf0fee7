/*
 * Each test sends a one-column SELECT through DBScalar.GetValue and reads the result through one
 * of DBField's typed accessors. The result goes into the shared fvalue field, so every test must
 * call GetSomeVal before it reads the value. These tests need a working default database
 * connection.
 */
using System;
using System.Text;
using NUnit.Framework;
using System.Data.SqlClient;
using System.Data;
using Dorlevel.Database.Field;
using Dorlevel.Database.RCScalar;
using System.Diagnostics;

namespace Test.Dorlevel.Database
{
    /// Test class for database field assignment test
    public class DBFieldTestClass : BaseTestClass
    {
        DBField fvalue;

        /// <summary>
        /// The argument is raw SQL that is appended as is. For example, "'SELAM'" becomes select
        /// 'SELAM', so string literals must bring their own quotes.
        /// </summary>
        void GetSomeVal(string field)
        {
            fvalue = DBScalar.GetValue("select " + field);
            Assert.IsNotNull(fvalue, "dbval değerinde hata var, null olmamalı");
        }

        /// nvarchar type tests
        [Test]
        public void TestStringValue()
        {
            GetSomeVal("'SELAM'");
            Assert.AreEqual(fvalue.AsString, "SELAM", "saha değeri hatalı");
        }
        
        /// int type test
        [Test]
        public void TestInteger()
        {
            GetSomeVal("1002003");
            Assert.AreEqual(fvalue.AsInteger,1002003, "saha değeri hatalı");
        }

        /// bool test
        [Test]
        public void TestBit()
        {
            GetSomeVal("cast(1 as bit) ");
            Assert.AreEqual(fvalue.AsBit, true, "saha değeri hatalı");
        }
        /// double test
        [Test]
        public void TestDouble()
        {
            GetSomeVal("1234.567");
            Assert.AreEqual(fvalue.AsDouble,1234.567, "saha değeri hatalı");
        }
        /// date type test
        [Test]
        public void TestTest()
        {
            GetSomeVal("GetDate()");
            // GetDate() runs on the server but is compared with the local DateTime.Today, so both
            // machines must agree on the current day.
            Assert.AreEqual(fvalue.AsDate,DateTime.Today.Date, "saha değeri hatalı");
        }

        /// byte test
        [Test]
        public void TestByte() {
            GetSomeVal("123");
            Assert.AreEqual((int)fvalue.AsByte, 123, "saha değeri hatalı");
        }

        /// bytes based image test
        [Test]
        public void TestBytes()
        {
            // The expected bytes come from Encoding.Default, and both AsBytes and AsImage must
            // return that same content.
            GetSomeVal("cast('samplevalue' as image)");
            byte[] result=Encoding.Default.GetBytes("samplevalue");
            Assert.AreEqual(fvalue.AsBytes, result, "saha değeri hatalı");
            Assert.AreEqual(fvalue.AsImage, result, "saha değeri hatalı");
        }

        
        /// nvarchar test
        [Test]
        public void TestNVarChar() {
            string okunacak = "TÜRKÇEÜĞİŞÖÇişğüı";
            // The N prefix makes this a Unicode literal in SQL Server, so the Turkish characters
            // are not passed through the server's code page.
            GetSomeVal("N'" + okunacak + "'");
            Assert.AreEqual(fvalue.AsString, okunacak);
        }

        /// uniqueidentifier test
        [Test]
        public void TestDBGuid()
        {
            // A null uniqueidentifier is still expected to yield a non-null string from AsString.
            GetSomeVal("cast(null as uniqueidentifier)");
            Assert.IsNotNull(fvalue.AsString);
            Trace.WriteLine("new guid value "+fvalue.AsString);
        }
    }
}
