/*
 * Reads text resources through CommonResources. The resource named Test must equal its own name,
 * and two file resources must return non-null text.
 */
using Dorlevel.Resource;
using NUnit;
using NUnit.Framework;

namespace Test.Dorlevel.Resource
{
  public class CommonResourceTestClass : BaseTestClass
  {
    [Test]
    public void TestString()
    {
      Assert.AreEqual("Test", CommonResources.GetResAsText("Test"));
    }

    [Test]
    public void TestFile()
    {
      string s = CommonResources.GetResAsText("RCProgramList");
      Assert.IsNotNull(s);

      s = CommonResources.GetResAsText("RCProgramRender");
      Assert.IsNotNull(s);
    }
  }
}
