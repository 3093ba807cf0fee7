using System.IO;
using System.ServiceModel;
using Dorlevel.DAL.Common;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Implementation;
using Dorlevel.Packages;
using Dorlevel.Proxy.NTF;
using Dorlevel.Reporting;
using Dorlevel.WCF.ReportingService;
using NUnit.Framework;

namespace Test.Dorlevel.Workflow
{
  /// <summary>
  /// Starts the notification and report services as their programs do (each beside its RCP host on one port) and
  /// calls each through the factory that its callers use. Both run the call through a workflow, which the workflow
  /// runtime here ends as terminated, so each answers through its own error handling.
  /// </summary>
  [TestFixture]
  public class ServiceProgramsTestClass
  {
    private sealed class NTFProgram : NTFWindowsService
    {
      public NTFProgram() : base(new string[0]) { }
      public void Start() { RCOnStart(new string[0]); }
      public void Stop() { RCOnStop(); }
    }

    private sealed class ReportProgram : ReportWindowsService
    {
      public ReportProgram() : base(new string[0]) { }
      public void Start() { RCOnStart(new string[0]); }
      public void Stop() { RCOnStop(); }
    }

    private static readonly LogonDetail Logon = new LogonDetail("test", PackageType.TEMELSET, "TEMELSET", "admin", 1, true);

    [SetUp]
    public void ReadServiceSettings()
    {
      RedCodeProcessInformation.CheckAppConfigFile(Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "..", "..", "347_RCNTFService", "App.config"));
    }

    [Test]
    public void TestNTFGetMessagesAnswersWithErrorStatus()
    {
      NTFProgram service = new NTFProgram();
      service.Start();
      try
      {
        using (RCNTFServiceFactory factory = RCNTFServiceFactory.NewFactory())
        {
          MessageDataList messages;
          string error;
          Assert.AreEqual(RCNtfOprStatus.ntopERROR, factory.Channel.GetMessages(Logon, new NTFFilter(), out messages, out error));
          Assert.IsNull(messages);
          Assert.IsNotEmpty(error);
        }
      }
      finally
      {
        service.Stop();
      }
    }

    [Test]
    public void TestGenerateReportFaults()
    {
      ReportProgram service = new ReportProgram();
      service.Start();
      try
      {
        using (ReportingServiceFactory factory = ReportingServiceFactory.NewFactory())
        {
          FaultException fault = Assert.Catch<FaultException>(() => factory.Channel.GenerateReport(new ReportData(Logon, null)));
          StringAssert.Contains("Report could not be generated", fault.Message);
        }
      }
      finally
      {
        service.Stop();
      }
    }
  }
}
