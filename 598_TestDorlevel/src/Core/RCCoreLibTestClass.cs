/*
 * Unit tests for RCCoreLib helpers: array checks, reading the RCDesc attribute from an instance,
 * and raising errors. The nested TestAC carries an RCDesc built from RESID and DESC, so the
 * attribute tests compare what RCCoreLib reads back with those two constants.
 */
#region

using System;
using System.ComponentModel;
using NUnit.Framework;
using Dorlevel.Core;

using System.Diagnostics;
using Dorlevel.Database;

#endregion

namespace Test.Dorlevel.Core
{
    public class RCCoreLibTestClass : BaseTestClass
    {
        internal const int RESID = 100;
        internal const string DESC = "Dorlevel'in ilk nesnelerindendir";


        [RCDesc(RESID, DESC)]
        internal class TestAC
        {
        }


        [Test]
        public void TestValidAttributeList()
        {
            //test for null
            Assert.AreEqual(false, RCCoreLib.ValidArray(null));

            object[] testArray = new object[0];

            //test for initialized array with zero length
            Assert.AreEqual(false, RCCoreLib.ValidArray(testArray));

            //test for initialized array with 2 length
            testArray = new object[2];

            // An array of two null elements is expected to be valid, so only null and zero length
            // fail.
            Assert.AreEqual(true, RCCoreLib.ValidArray(testArray));
        }

        [Test]
        /// <summary>
        /// Test method for RCDescAttribute class
        /// </summary>
        public void TestGetRCAttr()
        {
            TestAC ac = new TestAC();

            Assert.IsNotNull(RCCoreLib.GetRCDescAttribute(ac));

            // The cast assumes the returned attribute derives from DescriptionAttribute, whose
            // Description holds the text.
            Assert.AreEqual(((System.ComponentModel.DescriptionAttribute) RCCoreLib.GetRCDescAttribute(ac)).Description, DESC);
            Assert.AreEqual(RCCoreLib.GetRCDescAttribute(ac).ResourceId, RESID);

            //desc != null ise onu döndür
            Assert.AreEqual(RCCoreLib.GetDescription(ac), DESC);
            // Math.Abs ignores the sign of the hash, so only a zero hash fails the check.
            Assert.Greater(Math.Abs(RCCoreLib.GetTypeHashCode(ac)), 0);
        }

        [Test]
        public void TestRaiseError()
        {
            try
            {
                RCCoreLib.RaiseErr(this, RCConstants.DEFAULT_EXCEPTION_TYPE, "deneme");
            }
            catch (Exception e)
            {
                Trace.WriteLine("ornek exception mesajı " + e.Message);
                // RaiseErr must throw the default exception type, with the given text inside its
                // message.
                Assert.IsInstanceOf(RCConstants.DEFAULT_EXCEPTION_TYPE, e);
                Assert.IsTrue(e.Message.Contains("deneme"));
            }

            try
            {
                RCCoreLib.RaiseErr(this, typeof (object), "");
            }
            catch (Exception e)
            {
                Trace.WriteLine("ornek exception mesajı " + e.Message);
                // Even with typeof(object), which is not an exception type, the default exception
                // type is expected.
                Assert.IsInstanceOf(RCConstants.DEFAULT_EXCEPTION_TYPE, e);
            }
        }
    }
}
