/*
 * NUnit tests that write one value of each supported type through DorlevelRegistryBLL and read it
 * back under the same name. They compare the result with what was written, using integer, string,
 * date, float and boolean values. A last test writes the same name and value twice from separate
 * instances and checks that a third instance still reads it.
 */
using System;
using NUnit.Framework;
using Dorlevel.BLL.Common;

namespace Test.Dorlevel.Core
{
    public class DorlevelRegistryTestClass : BaseTestClass 
    {
        [Test]
        public void TestInteger() 
        {
            int i;
            // The integer, string, date, float and boolean tests all use the same key and value
            // name. They only pass if each test reads its own write back before another test
            // overwrites it.
            DorlevelRegistryBLL regBll = new DorlevelRegistryBLL(false);
            regBll.OpenKey("NDER_FILE_NAME", true);
            
            regBll.WriteInteger("NDER_FILE_NAME",33);
            i = regBll.ReadInteger("NDER_FILE_NAME");

            Assert.AreEqual(33, i); 
        }
        [Test]
        public void TestString()
        {
            string s;
            DorlevelRegistryBLL regBll = new DorlevelRegistryBLL(false);
            regBll.OpenKey("NDER_FILE_NAME", true);

            regBll.WriteString("NDER_FILE_NAME", "sample");
            s = regBll.ReadString("NDER_FILE_NAME");

            Assert.AreEqual("sample", s);
        }
        [Test]
        public void TestDateTime()
        {
            DateTime d;
            // Today has no time of day, so the round trip only has to keep the date and midnight
            // ticks to pass.
            DateTime today = DateTime.Today;
            DorlevelRegistryBLL regBll = new DorlevelRegistryBLL(false);
            regBll.OpenKey("NDER_FILE_NAME", true);

            regBll.WriteDateTime("NDER_FILE_NAME", today);
            d = regBll.ReadDateTime("NDER_FILE_NAME");

            Assert.AreEqual(today, d);
        }
        [Test]
        public void TestFloat()
        {
            double d;
            DorlevelRegistryBLL regBll = new DorlevelRegistryBLL(false);
            regBll.OpenKey("NDER_FILE_NAME", true);

            regBll.WriteFloat("NDER_FILE_NAME",2.4);
            d = regBll.ReadFloat("NDER_FILE_NAME");

            // The comparison is exact, with no tolerance, so the stored float must come back
            // exactly as the double 2.4.
            Assert.AreEqual(2.4, d);

        }

        [Test]
        public void TestBoolean() 
        {
            bool b;
            DorlevelRegistryBLL regBll = new DorlevelRegistryBLL(false);
            regBll.OpenKey("NDER_FILE_NAME", true);

            regBll.WriteBoolean("NDER_FILE_NAME", true);
            b = regBll.ReadBoolean("NDER_FILE_NAME");

            // The assertion only tells a true round trip apart from a reader that returns false
            // when the value is missing or unreadable.
            Assert.AreEqual(true, b);
        }

        [Test]
        public void TestDuplicateRecord() 
        {
            // Each instance is disposed at the end of its using block before the next one is
            // created. The second write of an existing name must not throw, and the third instance
            // must read the value stored by earlier, already disposed instances.
            using (DorlevelRegistryBLL regBll = new DorlevelRegistryBLL(true)) 
            {
                regBll.OpenKey("MYTESTKEY", true);
                regBll.WriteString("testname", "testvalue");
            }
            using (DorlevelRegistryBLL regBll = new DorlevelRegistryBLL(true))
            {
                regBll.OpenKey("MYTESTKEY", true);
                regBll.WriteString("testname", "testvalue");
            }
            using (DorlevelRegistryBLL regBll = new DorlevelRegistryBLL(true))
            {
                regBll.OpenKey("MYTESTKEY", true);
                Assert.AreEqual("testvalue", regBll.ReadString("testname")); 
            }
        }
    }
}
