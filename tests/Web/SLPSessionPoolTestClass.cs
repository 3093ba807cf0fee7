using System.IO;
using System.Web;
using System.Web.SessionState;
using NUnit.Framework;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.WEB.Session.SLP;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// Each web session keeps its own pool of logon details (SLP): another session signing out
  /// must not make the next sign-in of this session replace one it already holds.
  /// </summary>
  public class SLPSessionPoolTestClass : BaseTestClass
  {
    private static HttpContext NewSession(string id)
    {
      HttpContext context = new HttpContext(new HttpRequest("Default.aspx", "http://localhost/Default.aspx", ""), new HttpResponse(new StringWriter()));
      SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer(id, new SessionStateItemCollection(),
        new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
      return context;
    }

    private static LogonDetail Logon(string dbName, string user, int userId)
    {
      LogonDetail logon = new LogonDetail("appid", PackageType.TEMELSET, dbName, user, userId, false);
      logon.PackageSegmentValue = 0;
      return logon;
    }

    [Test]
    public void TestOtherSessionSignOutKeepsLogonDetails()
    {
      HttpContext first = NewSession("first");
      HttpContext second = NewSession("second");
      try
      {
        HttpContext.Current = first;
        SLP.Add(Logon("DB1", "ali", 1));

        HttpContext.Current = second;
        SLP.Add(Logon("DB1", "veli", 2));
        SLP.Clear();

        // The first session signs in to a second company and keeps the first one.
        HttpContext.Current = first;
        SLP.Add(Logon("DB2", "ali", 1));
        Assert.AreEqual(2, SLP.Count);
        Assert.AreEqual("DB1", SLP.GetLogonDetailById(SLP.FirstLogonDetailId).DatabaseName);
      }
      finally
      {
        HttpContext.Current = null;
      }
    }
  }
}
