using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using NUnit.Framework;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The B2B order page of b2bkuteksorder.aspx mails the saved order through SendBlindHTML2, to the
  /// mail server, port and account its caller gives. A small SMTP listener on this machine answers
  /// in the mail server's place. The page is made without its constructor (no HTTP context here).
  /// </summary>
  public class B2BKuteksOrderTestClass : BaseTestClass
  {
    private TcpListener fListener;
    private readonly List<string> fLines = new List<string>();

    [SetUp]
    public void StartServer()
    {
      fLines.Clear();
      fListener = new TcpListener(IPAddress.Loopback, 0);
      fListener.Start();
      new Thread(Serve) { IsBackground = true }.Start();
    }

    [TearDown]
    public void StopServer()
    {
      fListener.Stop();
    }

    private void Serve()
    {
      try
      {
        using (TcpClient client = fListener.AcceptTcpClient())
        {
          NetworkStream stream = client.GetStream();
          StreamReader reader = new StreamReader(stream, Encoding.ASCII);
          StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
          writer.WriteLine("220 localhost ready");
          bool inData = false;
          string line;
          while ((line = reader.ReadLine()) != null)
          {
            lock (fLines)
              fLines.Add(line);
            if (inData)
            {
              if (line == ".")
              {
                inData = false;
                writer.WriteLine("250 queued");
              }
              continue;
            }
            string verb = line.Split(' ')[0].ToUpperInvariant();
            if (verb == "EHLO")
            {
              writer.WriteLine("250-localhost");
              writer.WriteLine("250 AUTH LOGIN");
            }
            else if (line.ToUpperInvariant() == "AUTH LOGIN")
              writer.WriteLine("334 VXNlcm5hbWU6");
            else if (verb == "DATA")
            {
              inData = true;
              writer.WriteLine("354 go on");
            }
            else if (verb == "QUIT")
            {
              writer.WriteLine("221 bye");
              break;
            }
            else if (verb == "HELO" || verb == "MAIL" || verb == "RCPT" || verb == "RSET")
              writer.WriteLine("250 ok");
            else if (fLines.Count > 1 && fLines[fLines.Count - 2].ToUpperInvariant() == "AUTH LOGIN")
              writer.WriteLine("334 UGFzc3dvcmQ6");
            else
              writer.WriteLine("235 authenticated");
          }
        }
      }
      catch (SocketException) { }
      catch (IOException) { }
      catch (ObjectDisposedException) { }
    }

    private static string Base64(string value)
    {
      return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
    }

    [Test]
    public void TestOrderMailUsesTheGivenPortAndAccount()
    {
      int port = ((IPEndPoint)fListener.LocalEndpoint).Port;
      object page = FormatterServices.GetUninitializedObject(typeof(Customization_SOLSANEX_B2B_b2bkuteksorder));
      MethodInfo send = typeof(Customization_SOLSANEX_B2B_b2bkuteksorder).GetMethod("SendBlindHTML2", BindingFlags.Instance | BindingFlags.NonPublic);

      send.Invoke(page, new object[] { "orders@example.test", "buyer@example.test;", "Order", "<b>1</b>", "127.0.0.1",
        new NetworkCredential("orders", "mailpass"), port, "DORLEVEL" });

      lock (fLines)
      {
        CollectionAssert.Contains(fLines, Base64("orders"));
        CollectionAssert.Contains(fLines, Base64("mailpass"));
        CollectionAssert.Contains(fLines, "RCPT TO:<buyer@example.test>");
      }
    }

    [Test]
    public void TestOrderMailReadsTheNamedDatabase()
    {
      // The tests' settings name the order database SOLSANEX_B2B at 127.0.0.1,51433, where a
      // listener stands in for the database server: the mail's order lines are read from there.
      int connections = 0;
      TcpListener database = new TcpListener(IPAddress.Loopback, 51433);
      database.Start();
      new Thread(() =>
      {
        try
        {
          while (true)
          {
            database.AcceptTcpClient().Close();
            Interlocked.Increment(ref connections);
          }
        }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
      }) { IsBackground = true }.Start();
      try
      {
        object page = FormatterServices.GetUninitializedObject(typeof(Customization_SOLSANEX_B2B_b2bkuteksorder));
        typeof(Customization_SOLSANEX_B2B_b2bkuteksorder).GetField("keys", BindingFlags.Instance | BindingFlags.NonPublic)
          .SetValue(page, new NameValueCollection());
        MethodInfo body = typeof(Customization_SOLSANEX_B2B_b2bkuteksorder).GetMethod("mailOlustur", BindingFlags.Instance | BindingFlags.NonPublic);

        // The stand-in answers no database protocol, so the read fails after it connects.
        Assert.Catch<TargetInvocationException>(() => body.Invoke(page, new object[] { "SIP000000000001" }));
        Assert.Greater(connections, 0);
      }
      finally
      {
        database.Stop();
      }
    }
  }
}
