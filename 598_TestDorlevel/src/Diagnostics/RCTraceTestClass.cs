/*
 * Installs a trace filter, then traces one item of each kind. The test passes if no call throws.
 */
using Dorlevel.Diagnostics;
using NUnit;
using NUnit.Framework;

namespace Test.Dorlevel.Diagnostics
{
  class traceclass : ITraceMethods
  {
    #region ITraceMethods Members

    /// <summary>
    /// Returns false only for TraceItem.ObjectEvent and true for every other item.
    /// </summary>
    public bool CheckItem(TraceItem traceItem)
    {
     return !( traceItem == TraceItem.ObjectEvent);
    }

    #endregion
  }

  public class RCTraceTestClass : BaseTestClass
  {
    [Test]
    public void TestTraceMethods()
    {
      RCTrace.SetTraceMethods(new traceclass());
      RCTrace.TraceCustomInfo("custom - selam");
      RCTrace.TraceObjectEvent(this, "testeventname");
      RCTrace.TraceObjectMethod(this, "mymethod");
    }


  }
}
