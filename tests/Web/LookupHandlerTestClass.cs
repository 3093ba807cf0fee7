using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using NUnit.Framework;
using Dorlevel.WEB.UI.LookUp;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The lookup handler keeps the caller UI of a lookup for the lookup page that it opens next;
  /// a lookup that another user opens meanwhile must not change what this user's page reads.
  /// </summary>
  public class LookupHandlerTestClass : BaseTestClass
  {
    /// <summary>
    /// A form post to the handler, as the browser's lookup script sends it.
    /// </summary>
    private class FormPost : SimpleWorkerRequest
    {
      private readonly byte[] fBody;

      public FormPost(string form)
        : base("/", Path.GetTempPath(), "LookUp.ashx", "", new StringWriter())
      {
        fBody = Encoding.ASCII.GetBytes(form);
      }

      public override string GetHttpVerbName() { return "POST"; }

      public override string GetKnownRequestHeader(int index)
      {
        if (index == HeaderContentType)
          return "application/x-www-form-urlencoded";
        if (index == HeaderContentLength)
          return fBody.Length.ToString();
        return base.GetKnownRequestHeader(index);
      }

      public override byte[] GetPreloadedEntityBody() { return fBody; }
      public override bool IsEntireEntityBodyIsPreloaded() { return true; }
      public override int GetTotalEntityBodyLength() { return fBody.Length; }
      public override int GetPreloadedEntityBodyLength() { return fBody.Length; }
    }

    private static HttpContext InSession(HttpContext context, string id)
    {
      SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer(id, new SessionStateItemCollection(),
        new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
      return context;
    }

    private static void OpenLookup(string sessionId, string callerUI)
    {
      string encoded = Convert.ToBase64String(Encoding.Default.GetBytes(callerUI));
      HttpContext context = InSession(new HttpContext(new FormPost("pagePathAndName=RCLookUp.aspx&dlgArgName=&CallerUI=" +
        HttpUtility.UrlEncode(encoded))), sessionId);
      new LookupHandler().ProcessRequest(context);
    }

    [Test]
    public void TestLookupPageReadsItsOwnUsersCallerUI()
    {
      try
      {
        OpenLookup("first", "ItemUI");
        OpenLookup("second", "CustomerUI");

        // The first user's lookup page loads.
        HttpContext.Current = InSession(new HttpContext(new HttpRequest("RCLookUp.aspx", "http://localhost/RCLookUp.aspx", ""),
          new HttpResponse(new StringWriter())), "first");
        object page = FormatterServices.GetUninitializedObject(typeof(RCLookUp));
        MethodInfo getCallerUIName = typeof(LookupWPage).GetMethod("GetCallerUIName", BindingFlags.Instance | BindingFlags.NonPublic);
        Assert.AreEqual("ItemUI", getCallerUIName.Invoke(page, null));
      }
      finally
      {
        HttpContext.Current = null;
      }
    }
  }
}
