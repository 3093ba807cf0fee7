using System;
using NUnit.Framework;
using Dorlevel.DAL.Core.Common.RCP;
using Dorlevel.Diagnostics;
using static Dorlevel.Diagnostics.TraceBeginEndData;

namespace Test.Dorlevel.DAL
{
  /// <summary>
  /// The trace monitor row keeps the trace item as its int code (DBTraceValue) and the state as a
  /// byte (DBTraceStatus); the grid reads both through their expression columns.
  /// </summary>
  public class TraceMonitorDALTestClass : BaseTestClass
  {
    [Test]
    public void TestTraceItemAndStatusCodes()
    {
      RCPMonitorDAL dal = new RCPMonitorDAL();
      dal.StartNewRecord();
      dal.traceValue = TraceItem.ObjectEvent;
      Assert.AreEqual(0x2, dal.TraceId);
      dal.TraceId = 0x200;
      Assert.AreEqual(TraceItem.Exception, dal.traceValue);
      // End (completed) is stored as 1, Begin as 0.
      dal.traceStatusEnum = TraceType.End;
      Assert.AreEqual(1, dal.TraceStatus);
      dal.CommitNewRecord();
      Assert.AreEqual((int)TraceItem.Exception, Convert.ToInt32(dal["traceValueCol"]));
      Assert.AreEqual((int)TraceType.End, Convert.ToInt32(dal["TraceStatusCol"]));
      dal.TraceStatus = 0;
      Assert.AreEqual(TraceType.Begin, dal.traceStatusEnum);
    }
  }
}
