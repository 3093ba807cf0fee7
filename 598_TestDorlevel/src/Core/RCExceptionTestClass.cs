/*
 * Checks that RCExceptionNoType keeps the text it is given in its Message, both when thrown alone
 * and when it wraps an inner exception.
 */
using System;
using System.Linq;
using NUnit.Framework;
using Dorlevel.Core;

namespace Test.Dorlevel.Core
{
    public class RCExceptionTestClass:BaseTestClass
    {
        [Test]
        public void TestTrhowException01()
        {
            string excmsg = "deneme";
            try
            {
                throw new RCExceptionNoType(excmsg);
            }
            catch (RCExceptionNoType e)
            {
                // The check uses containment rather than equality, so extra text around the given
                // message still passes.
                Assert.IsTrue(e.Message.Contains(excmsg), "Yanlış exception mesajı geldi");
            }

        }

        [Test]
        public void TestTrhowException02()
        {
            string excmsg = "deneme";
            string innerExcMsg = "InnerExceptionMessage";
            try
            {
                throw new Exception(innerExcMsg);
            }
            catch (Exception e)
            {
                try
                {
                    // The caught exception is passed as the inner exception, but only the outer
                    // message is checked.
                    throw new RCExceptionNoType(excmsg, e);
                }
                catch (RCExceptionNoType ie)
                {
                    Assert.IsTrue(ie.Message.Contains(excmsg), "Yanlış exception mesajı geldi");
                }
            }

        }
    }
}
