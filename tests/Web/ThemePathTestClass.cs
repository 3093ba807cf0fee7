using System.IO;
using System.Web;
using System.Web.SessionState;
using NUnit.Framework;
using Dorlevel.WEB;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// Buttons and links name their pictures under the default theme; RCWEBCoreLib.CorrectThemePath
  /// moves such a path to the folder of the session's theme.
  /// </summary>
  public class ThemePathTestClass : BaseTestClass
  {
    [Test]
    public void TestDefaultThemePathMovesToSessionTheme()
    {
      HttpContext context = new HttpContext(new HttpRequest("Default.aspx", "http://localhost/Default.aspx", ""), new HttpResponse(new StringWriter()));
      SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("theme", new SessionStateItemCollection(),
        new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
      try
      {
        HttpContext.Current = context;
        context.Session["CurrentTheme"] = "Blue";
        Assert.AreEqual((RCWEBCoreLib.AppRootPath + "/app_themes/blue/images/save.gif").ToLower(),
          RCWEBCoreLib.CorrectThemePath("/app_themes/default/images/save.gif"));
      }
      finally
      {
        HttpContext.Current = null;
      }
    }
  }
}
