using System.ServiceModel;
using NUnit.Framework;
using Dorlevel.Core;
using Dorlevel.Exceptions;

namespace Test.Dorlevel.Core
{
  /// <summary>
  /// The error helper (608_DorlevelException) reading a service fault whose detail names a database
  /// error: a plain ExceptionDetail carries no data table.
  /// </summary>
  public class RCExceptionHelperTestClass : BaseTestClass
  {
    [Test]
    public void TestDBErrorInFaultDetailIsDescribed()
    {
      RCDBException dbError = new RCDBException("src", "server", 1, 16, 547, 1, "Delete refused", "proc", "FK", null);
      FaultException<ExceptionDetail> fault = new FaultException<ExceptionDetail>(new ExceptionDetail(dbError), "Delete refused");

      RCExceptionHelper helper = fault.GetHelper();

      Assert.IsNotNull(helper);
      Assert.AreEqual(RCExceptionLayer.Database, helper.Layer);
      Assert.IsNull(helper.GlobalErrorId);
    }
  }
}
