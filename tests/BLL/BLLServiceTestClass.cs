using System.Collections;
using System.ServiceModel;
using NUnit.Framework;
using Dorlevel.Implementation;

namespace Test.Dorlevel.BLL
{
  /// <summary>
  /// The business layer service (836_Dorlevel) runs the method that a call names on the class it
  /// names: a class of the library is served, a class of another assembly is refused.
  /// </summary>
  public class BLLServiceTestClass : BaseTestClass
  {
    private static Hashtable CallOf(string className, string methodName)
    {
      Hashtable allParams = new Hashtable();
      allParams["_DONTUSECLIENTDBSESSION"] = true;
      allParams["_BLLCLASSNAME"] = className;
      allParams["_METHODNAME"] = methodName;
      return allParams;
    }

    [Test]
    public void TestInvokeBLLServesOnlyLibraryClasses()
    {
      BLLService service = new BLLService();
      Assert.AreEqual("Dorlevel.BLL.Common.DorlevelRegEditBLL",
                      service.InvokeBLL(CallOf("Dorlevel.BLL.Common.DorlevelRegEditBLL,RCBusiness", "ToString")));
      Assert.Throws(Is.InstanceOf<FaultException>(), () => service.InvokeBLL(CallOf("System.Object", "ToString")));
    }
  }
}
