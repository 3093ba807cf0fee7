using System;
using System.Collections;
using System.Web;
using NUnit.Framework;
using Dorlevel.Core.Serialization;
using Dorlevel.WEB;
using Dorlevel.WEB.ClientWindow;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The parameters a page hands to the window it opens travel signed in the posted form
  /// (WindowsParams), and the opened page reads its open mode from the request
  /// (RCWEBCoreLib.GetRequestValue).
  /// </summary>
  public class ClientWindowParamsTestClass : BaseTestClass
  {
    [Test]
    public void TestWindowParamsTravelSigned()
    {
      Hashtable sent = new Hashtable();
      sent["BUDGET_ID"] = "42";
      sent["PAGEON"] = "Edit";

      Hashtable received = WindowsParams.GetHashTable(WindowsParams.PrepareAsString(sent));
      Assert.AreEqual(2, received.Count);
      Assert.AreEqual("42", received["BUDGET_ID"]);
      Assert.AreEqual("Edit", received["PAGEON"]);

      // Nothing posted: no parameters.
      Assert.IsNull(WindowsParams.GetHashTable(null));

      // A key that no longer matches the data is refused.
      WindowsParams tampered = RCSerialization.DeSerializeObject(null, WindowsParams.PrepareAsString(sent)) as WindowsParams;
      tampered.Key[0] ^= 0xFF;
      string forged = RCSerialization.SerializeObject(tampered);
      Assert.Catch<Exception>(() => WindowsParams.GetHashTable(forged));
    }

    [Test]
    public void TestChangedNumberIsRefused()
    {
      Hashtable sent = new Hashtable();
      sent["QUANTITY"] = 255;

      // The number's low byte (255) is changed to 254 after signing.
      WindowsParams tampered = RCSerialization.DeSerializeObject(null, WindowsParams.PrepareAsString(sent)) as WindowsParams;
      tampered.Data[Array.LastIndexOf(tampered.Data, (byte)0xFF)] = 0xFE;
      string forged = RCSerialization.SerializeObject(tampered);
      Assert.Catch<Exception>(() => WindowsParams.GetHashTable(forged));
    }

    [Test]
    public void TestKeyChangedInBytes255And254IsRefused()
    {
      // Find parameters whose key holds a byte 255 or 254, then swap those two values in the key.
      for (int quantity = 0; ; quantity++)
      {
        Hashtable sent = new Hashtable();
        sent["QUANTITY"] = quantity;
        WindowsParams tampered = RCSerialization.DeSerializeObject(null, WindowsParams.PrepareAsString(sent)) as WindowsParams;
        if (Array.IndexOf(tampered.Key, (byte)0xFF) < 0 && Array.IndexOf(tampered.Key, (byte)0xFE) < 0)
          continue;

        for (int i = 0; i < tampered.Key.Length; i++)
          if (tampered.Key[i] >= 0xFE)
            tampered.Key[i] ^= 0x01;
        string forged = RCSerialization.SerializeObject(tampered);
        Assert.Catch<Exception>(() => WindowsParams.GetHashTable(forged));
        return;
      }
    }

    [Test]
    public void TestRequestValues()
    {
      HttpRequest request = new HttpRequest("Page.aspx", "http://localhost/erp/Page.aspx", "OpenModeKey=FindRecord");
      Assert.AreEqual("FindRecord", request.GetRequestValue("OpenModeKey"));
      // A key in neither the query string nor the form gives an empty string, not null.
      Assert.AreEqual(string.Empty, request.GetRequestValue("OpenModeLogonKey"));
    }
  }
}
