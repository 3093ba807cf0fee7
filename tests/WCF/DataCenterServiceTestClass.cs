using System.IO;
using Dorlevel.Data;
using Dorlevel.Implementation;
using Dorlevel.WCF.DataCenter;
using NUnit.Framework;

namespace Test.Dorlevel.WCF
{
  /// <summary>
  /// Starts the data center service as its program does (its RCP host and its data center host on the one port of
  /// its settings) and calls it through the factory that the web program uses.
  /// </summary>
  [TestFixture]
  public class DataCenterServiceTestClass
  {
    private sealed class StartedDataCenter : DataCenterWindowsService
    {
      public StartedDataCenter() : base(new string[0]) { }
      public void Start() { RCOnStart(new string[0]); }
      public void Stop() { RCOnStop(); }
    }

    [Test]
    public void TestDataCenterAnswersBesideItsRCPHost()
    {
      RedCodeProcessInformation.CheckAppConfigFile(Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "..", "..", "249_Dorlevel", "App.config"));
      StartedDataCenter service = new StartedDataCenter();
      service.Start();
      try
      {
        using (DataCenterFactory factory = DataCenterFactory.CreateInstance())
        {
          StringAssert.StartsWith("net.tcp://127.0.0.1:8101/", factory.ServiceURI);
          Assert.AreEqual("", factory.Channel.TestCommunication());
        }
      }
      finally
      {
        service.Stop();
      }
    }
  }
}
