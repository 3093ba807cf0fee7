using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Dorlevel.WebHost;
using NUnit.Framework;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// Starts the web program the way the README does (the host over a copy of web/site) and asks for the sign-in
  /// page. No data center service runs beside it here, so the application's start stops at its first call to that
  /// service, and the application's own error page answers.
  /// </summary>
  [TestFixture]
  public class WebSiteTestClass
  {
    [Test]
    public void TestSignInPageThroughHost()
    {
      string source = Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "..", "..", "web", "site");
      string site = Path.Combine(Path.GetTempPath(), "dorlevel-site-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(site);
      foreach (string name in new[] { "web.config", "app.config", "Global.asax", "PrecompiledApp.config" })
        File.Copy(Path.Combine(source, name), Path.Combine(site, name));

      TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
      probe.Start();
      int port = ((IPEndPoint)probe.LocalEndpoint).Port;
      probe.Stop();

      using (SiteServer server = new SiteServer(site, port))
      {
        server.Start();
        // The host wrote the compiled entry of the page and of the application at their paths.
        Assert.IsTrue(File.Exists(Path.Combine(site, "bin", "nlogin_aspx.compiled")));
        Assert.IsTrue(File.Exists(Path.Combine(site, "bin", "global_asax.compiled")));

        string html = new WebClient().DownloadString(server.BaseUrl + "NLogin.aspx");
        StringAssert.Contains("<h1>Simple error page</h1>", html);
        StringAssert.Contains("Communication error with DataCenterFactory ( RCWebService.exe )", html);
      }
    }
  }
}
