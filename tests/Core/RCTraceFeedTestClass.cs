using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using NUnit.Framework;
using Dorlevel.Diagnostics;

namespace Test.Dorlevel.Core
{
  /// <summary>
  /// What RCTrace hands to the trace listeners, read back the way the program's listeners read it
  /// (BaseListener.DoDeserializeMessage).
  /// </summary>
  public class RCTraceFeedTestClass : BaseTestClass
  {
    private sealed class RecordingListener : BaseListener
    {
      public readonly List<TraceData> Records = new List<TraceData>();
      public override void Write(string message) { Records.Add(DoDeserializeMessage(message)); }
      public override void WriteLine(string message) { Write(message); }
    }

    private sealed class NoObjectEvents : ITraceMethods
    {
      public bool CheckItem(TraceItem traceItem) { return traceItem != TraceItem.ObjectEvent; }
    }

    private RecordingListener fListener;

    protected override void DoAfterSetUp()
    {
      fListener = new RecordingListener();
      Trace.Listeners.Add(fListener);
    }

    protected override void DoBeforeTearDown()
    {
      Trace.Listeners.Remove(fListener);
      RCTrace.FeedListenerData = false;
      RCTrace.TraceAllItems();
    }

    [Test]
    public void TestFeedAndFilter()
    {
      // Nothing is written until feeding is on; then the filter drops the items it rejects.
      RCTrace.TraceCustomInfo("off");
      Assert.AreEqual(0, fListener.Records.Count);

      RCTrace.FeedListenerData = true;
      RCTrace.SetTraceMethods(new NoObjectEvents());
      RCTrace.TraceObjectEvent(this, "dropped");
      RCTrace.TraceCustomInfo("  kept  ");
      Assert.AreEqual(1, fListener.Records.Count);
      Assert.AreEqual(TraceItem.CustomInfo, fListener.Records[0].TraceItem);
      Assert.AreEqual("kept", fListener.Records[0].Description);
    }

    [Test]
    public void TestCommandBeginEndShareId()
    {
      // The trace service pairs a command's Begin and End records by their id.
      RCTrace.FeedListenerData = true;
      SqlCommand cmd = new SqlCommand("select 1");
      RCTrace.TraceEndCommandText(cmd, RCTrace.TraceBeginCommandText(cmd));
      Assert.AreEqual(2, fListener.Records.Count);
      TraceBeginEndData begin = (TraceBeginEndData)fListener.Records[0];
      TraceBeginEndData end = (TraceBeginEndData)fListener.Records[1];
      Assert.AreEqual(TraceBeginEndData.TraceType.Begin, begin.BeginEndType);
      Assert.AreEqual(TraceBeginEndData.TraceType.End, end.BeginEndType);
      Assert.AreEqual(begin.TraceId, end.TraceId);
      StringAssert.Contains("select 1", end.Description);
    }
  }
}
