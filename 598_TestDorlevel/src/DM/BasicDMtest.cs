/*
 * Tests a data-module subclass that reads one-row tables through three forms of Fill: a raw SQL
 * string, a prepared command, and SQL with named parameters. A fresh module is built after each
 * test's base setup and disposed before the base teardown, and each test checks the first cell of
 * the table it gets back.
 */
using System.Collections.Generic;
using System.Data;
using NUnit.Framework;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Test.Dorlevel.DM
{
    public class BasicDMtest : BaseTestClass
    {
        /// <summary>
        /// Per-test instance, replaced in every setup, so no state carries over from one test to
        /// the next.
        /// </summary>
        private TestBasicDM bdm;
        protected override void DoAfterSetUp()
        {
            base.DoAfterSetUp();
            bdm = new TestBasicDM();
        }

        protected override void DoBeforeTearDown()
        {
            // Disposed before the base teardown is called, which reverses the order of setup.
            RCCoreLib.DisposeObject(bdm);
            base.DoBeforeTearDown();
        }

        [Test]
        public void FillSQL()
        {
            DataTable res = bdm.Fill1();
            Assert.IsNotNull(res);
            Assert.AreEqual(res.Rows[0][0], "FILL1");
        }

        [Test]
        public void FillCommand()
        {
            DataTable res = bdm.Fill2();
            Assert.IsNotNull(res);
            Assert.AreEqual(res.Rows[0][0], "FILL2");
        }

        [Test]
        public void FillParam()
        {
            DataTable res = bdm.Fill3();
            Assert.IsNotNull(res);
            Assert.AreEqual(res.Rows[0][0], "FILL3");
        }


        public class TestBasicDM : NECOBasicDM
        {
            public DataTable Fill1()
            {
                return Fill("select 'FILL1' ");
            }

            public DataTable Fill2()
            {
                // The command comes from the module's own connection, and the using block disposes
                // it only after Fill has returned the table.
                using (var com = DBConnection.CreateCommand())
                {
                    com.CommandText = "select 'FILL2'";
                    return Fill(com);
                }
            }

            public DataTable Fill3()
            {
                // Both conditions hold with the values bound below (1=1 and 2=2), so the query
                // yields one row.
                string aSql = " select 'FILL3' from dual where 1=@bir and 2=@iki";
                List<BasicDBParameter> pars = new List<BasicDBParameter>();
                pars.Add(new BasicDBParameter() { Name = "@bir", Value = 1, NativeType = typeof(int) });
                pars.Add(new BasicDBParameter() { Name = "@iki", Value = 2, NativeType = typeof(int) });
                return Fill(aSql, pars.ToArray());
            }
        }
    }

}
