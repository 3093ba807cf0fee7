using System.Reflection;
using NUnit.Framework;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The sign-in page shows the server's login message in alert('...'). The message is encoded
  /// first, so quotes and line breaks can't end the string and markup can't end the script block.
  /// </summary>
  public class NLoginTestClass : BaseTestClass
  {
    private static string JsStringEncode(string value)
    {
      MethodInfo encode = typeof(NLogin).GetMethod("JsStringEncode", BindingFlags.NonPublic | BindingFlags.Static);
      return (string)encode.Invoke(null, new object[] { value });
    }

    [Test]
    public void TestLoginMessageEncoding()
    {
      // Turkish letters stay as they are; quotes and the line break are escaped.
      Assert.AreEqual("Kullanıcı \\'ali\\' bulunamadı.\\r\\nTekrar deneyin.", JsStringEncode("Kullanıcı 'ali' bulunamadı.\r\nTekrar deneyin."));
      // Markup characters become \u escapes, so "</script>" can't close the script block.
      Assert.AreEqual("\\u003c/script\\u003e\\u0026\\\\\\\"", JsStringEncode("</script>&\\\""));
      // No message gives an empty alert text.
      Assert.AreEqual(string.Empty, JsStringEncode(null));
    }
  }
}
