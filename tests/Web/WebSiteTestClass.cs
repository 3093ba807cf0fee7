using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Dorlevel.Data;
using Dorlevel.Implementation;
using Dorlevel.WebHost;
using NUnit.Framework;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// Starts the web program the way the README does (the host over a copy of web/site) and asks for the sign-in
  /// page: first with no service program beside it, so the application's start stops at its first call to the
  /// data center; then with the data center and the business-layer service started as their programs start them
  /// (each beside its RCP host on one port), so the start goes on to the package security information, which the
  /// licence check refuses here.
  /// </summary>
  [TestFixture]
  public class WebSiteTestClass
  {
    private sealed class DataCenterProgram : DataCenterWindowsService
    {
      public DataCenterProgram() : base(new string[0]) { }
      public void Start() { RCOnStart(new string[0]); }
      public void Stop() { RCOnStop(); }
    }

    private sealed class BLLProgram : BLLWindowsService
    {
      public BLLProgram() : base(new string[0]) { }
      public void Start() { RCOnStart(new string[0]); }
      public void Stop() { RCOnStop(); }
    }

    private static string Root
    {
      get { return Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "..", ".."); }
    }

    private static string GetSignInPage()
    {
      string source = Path.Combine(Root, "web", "site");
      string site = Path.Combine(Path.GetTempPath(), "dorlevel-site-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(site);
      foreach (string name in new[] { "web.config", "app.config", "Global.asax", "PrecompiledApp.config" })
        File.Copy(Path.Combine(source, name), Path.Combine(site, name));

      TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
      probe.Start();
      int port = ((IPEndPoint)probe.LocalEndpoint).Port;
      probe.Stop();

      try
      {
        using (SiteServer server = new SiteServer(site, port))
        {
          server.Start();
          // The host wrote the compiled entry of the page and of the application at their paths.
          Assert.IsTrue(File.Exists(Path.Combine(site, "bin", "nlogin_aspx.compiled")));
          Assert.IsTrue(File.Exists(Path.Combine(site, "bin", "global_asax.compiled")));

          string html = new WebClient().DownloadString(server.BaseUrl + "NLogin.aspx");
          StringAssert.Contains("<h1>Simple error page</h1>", html);
          return html;
        }
      }
      finally
      {
        Directory.Delete(site, true);
      }
    }

    [Test]
    public void TestSignInPageWithoutServices()
    {
      StringAssert.Contains("Communication error with DataCenterFactory ( RCWebService.exe )", GetSignInPage());
    }

    [Test]
    public void TestSignInPageStopsAtPackageLicence()
    {
      RedCodeProcessInformation.CheckAppConfigFile(Path.Combine(Root, "249_Dorlevel", "App.config"));
      DataCenterProgram dataCenter = new DataCenterProgram();
      BLLProgram bll = new BLLProgram();
      dataCenter.Start();
      bll.Start();
      try
      {
        string html = GetSignInPage();
        StringAssert.DoesNotContain("Communication error", html);
        StringAssert.Contains("Error occured while package security information is loading", html);
      }
      finally
      {
        bll.Stop();
        dataCenter.Stop();
      }
    }
  }
}
