using System.Collections;
using System.Web;
using NUnit.Framework;
using Dorlevel.Core.Serialization;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// A link that opens a record on its page (CodeLinkPageFactory.GetNavigateURLForFindRecord)
  /// carries the record's keys serialized in its query string; the opened page reads them back
  /// from the request.
  /// </summary>
  public class CodeLinkFindRecordUrlTestClass : BaseTestClass
  {
    [Test]
    public void TestFindRecordKeysTravelInQueryString()
    {
      LogonDetail logon = new LogonDetail("appid", PackageType.TEMELSET, "DB1", "ali", 1, false);
      Hashtable keys = new Hashtable();
      keys["INCKEYNO"] = 250;

      string url = CodeLinkPageFactory.GetNavigateURLForFindRecord("none", logon, keys);
      HttpRequest request = new HttpRequest("Page.aspx", "http://localhost/erp/Page.aspx", url.Substring(url.IndexOf('?') + 1));

      Hashtable received = RCSerialization.DeSerializeHashTable(null, request.GetRequestValue(FormOpenUtils.OPEN_MODE_CODE_VALUES_KEY));
      Assert.AreEqual(250, received["INCKEYNO"]);
    }
  }
}
