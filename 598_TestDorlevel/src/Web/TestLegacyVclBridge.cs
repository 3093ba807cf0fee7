/*
 * SetUp builds a fresh LegacyVclBridge before each test. A new bridge must therefore report Count
 * 0 and return false from CheckObject for the test object.
 */
using System;
using NUnit;
using NUnit.Framework;
using Dorlevel.WEB.Legacy;

namespace Test.Dorlevel.Web
{
  public class TestLegacyVclBridge : BaseTestClass
  {
    LegacyVclBridge localLegacyBridge;
    [SetUp]
    public void setup()
    {
      localLegacyBridge = new LegacyVclBridge();
    }

    [Test]
    public void testCount()
    {
      Assert.AreNotEqual(5, localLegacyBridge.Count, "5 olmamalıydı");
      Assert.AreEqual(0, localLegacyBridge.Count, "sifir olmalıydı");
    }
    
    [Test]
    public void testCheckObject()
    {
      Assert.AreEqual(false, localLegacyBridge.CheckObject(this));
    }
  }
}
