/*
 * Tests that a command from the default connection keeps non-ASCII Turkish letters in CommandText
 * unchanged, and that ExecuteScalarByDBField returns the scalar wrapped as a DBField.
 */
#region

using System;
using Dorlevel.Database.Field;
using NUnit.Framework;
using System.Data;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCDBConnection;

#endregion

namespace Test.Dorlevel.Database
{
    public class DBCommandTestClass : BaseTestClass
    {
        [Test]
        public void TestCommandTextEncoding()
        {
            using (IDbCommand cmd = RCDBConnUtils.GetDefaultRCDBConnection().CreateCommand())
            {
                String cmdt = "select * from ???? where TURKISH='IĞÜŞİÖÇığüşiöç'";
                cmd.CommandText = cmdt;

                Assert.AreEqual(cmd.CommandText, cmdt);
            }
        }

        [Test]
        public void TestExecuteScalarWithDBField()
        {
            IDbCommand cmd = RCDBConnUtils.GetDefaultRCDBConnection().CreateCommand();
            cmd.CommandText = "select 'tester' ";

            // The as cast gives null if the command is not an IRCDBCommand, and the call would
            // then throw, so the default connection's commands must implement it.
            DBField val = (cmd as IRCDBCommand).ExecuteScalarByDBField();
            Assert.AreEqual(val.AsString, "tester", "deger yanlış");
        }
    }
}
