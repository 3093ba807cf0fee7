using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NUnit.Framework;
using Dorlevel.Configuration.Install.ServiceConfiguration;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The report setup's folder step talks SOAP to the report server whose address the installer's
  /// settings give: it asks for the type of "/project" and creates the folder under "/". A small
  /// listener on this machine answers in the report server's place.
  /// </summary>
  public class ReportServerFolderTestClass : BaseTestClass
  {
    private const string NS = "http://schemas.microsoft.com/sqlserver/2003/12/reporting/reportingservices";

    private HttpListener fListener;
    private string fAddress;
    private readonly List<string> fRequests = new List<string>();
    private string fItemType = "Folder";

    [SetUp]
    public void StartServer()
    {
      fRequests.Clear();
      // Port 0 lets the system choose a free port; the probe is stopped at once to free that port
      // for the HttpListener.
      TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
      probe.Start();
      int port = ((IPEndPoint)probe.LocalEndpoint).Port;
      probe.Stop();

      fAddress = "http://127.0.0.1:" + port + "/ReportServer";
      fListener = new HttpListener();
      fListener.Prefixes.Add(fAddress + "/");
      fListener.Start();
      // A background thread, so it never keeps the test process alive.
      new Thread(Serve) { IsBackground = true }.Start();
    }

    [TearDown]
    public void StopServer()
    {
      // Closing makes the blocked GetContext throw, which ends Serve.
      fListener.Close();
    }

    private void Serve()
    {
      try
      {
        while (true)
        {
          HttpListenerContext context = fListener.GetContext();
          // The body is read before answering, so that the recorded request holds the whole SOAP
          // body.
          string body = new StreamReader(context.Request.InputStream).ReadToEnd();
          lock (fRequests)
            fRequests.Add(context.Request.Url.AbsolutePath + " " + context.Request.Headers["SOAPAction"] + " " + body);

          // Only two operations are expected: anything other than GetItemType is answered as
          // CreateFolder.
          string answer = body.Contains("<GetItemType")
            ? "<GetItemTypeResponse xmlns=\"" + NS + "\"><Type>" + fItemType + "</Type></GetItemTypeResponse>"
            : "<CreateFolderResponse xmlns=\"" + NS + "\" />";
          byte[] bytes = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
            answer + "</soap:Body></soap:Envelope>");
          context.Response.ContentType = "text/xml; charset=utf-8";
          context.Response.OutputStream.Write(bytes, 0, bytes.Length);
          context.Response.Close();
        }
      }
      catch (HttpListenerException) { }
      catch (System.ObjectDisposedException) { }
    }

    [Test]
    public void TestFolderExistsOnlyWhenTheItemIsAFolder()
    {
      // Empty strings for the credentials.
      MSSQLWebReportingService service = new MSSQLWebReportingService(fAddress, "", "", "");

      Assert.IsTrue(service.FolderExist("/", "Report Project1"));
      Assert.AreEqual(1, fRequests.Count);
      // The service is called at ReportService.asmx under the given virtual directory.
      StringAssert.StartsWith("/ReportServer/ReportService.asmx ", fRequests[0]);
      StringAssert.Contains(NS + "/GetItemType", fRequests[0]);
      StringAssert.Contains("<Item>/Report Project1</Item>", fRequests[0]);

      // A report (or nothing) of that name is no project folder.
      fItemType = "Report";
      Assert.IsFalse(service.FolderExist("/", "Report Project1"));
      fItemType = "Unknown";
      Assert.IsFalse(service.FolderExist("/", "Report Project1"));
    }

    [Test]
    public void TestCreateFolderUnderTheRoot()
    {
      new MSSQLWebReportingService(fAddress, "", "", "").CreateFolder("Report Project1", "/", null);

      Assert.AreEqual(1, fRequests.Count);
      StringAssert.Contains(NS + "/CreateFolder", fRequests[0]);
      StringAssert.Contains("<Folder>Report Project1</Folder><Parent>/</Parent>", fRequests[0]);
    }

    [Test]
    public void TestServiceAddressAndVirtualDirectory()
    {
      // The settings keep the service's address; the setup forms show the virtual directory.
      Assert.AreEqual("http://localhost/ReportServer", MSSQLWebReportingService.GetVirtualDirectoryAddress("http://localhost/ReportServer/ReportService.asmx"));
      Assert.AreEqual("http://localhost/ReportServer/ReportService.asmx", MSSQLWebReportingService.GetFullAddress("http://localhost/ReportServer/"));
      Assert.AreEqual("http://localhost/ReportServer/ReportService.asmx", MSSQLWebReportingService.GetFullAddress("http://localhost/ReportServer/ReportService.asmx"));
      // With no virtual directory in front of the .asmx, the address is empty.
      Assert.AreEqual("", MSSQLWebReportingService.GetVirtualDirectoryAddress("/ReportService2005.asmx"));
    }
  }
}
