using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Dorlevel.WCF
{
  /// <summary>
  /// Shares one net.tcp port among the service hosts of one process where the runtime's WCF can't (Mono opens
  /// one socket a service host, so a second RCWCFHost on the port of the first fails). Each host then listens on a
  /// private loopback port; the shared port reads the via of each connection's preamble and hands the connection
  /// on to the host that listens for that address.
  /// </summary>
  internal static class RCWCFSharedPort
  {
    private static readonly Dictionary<int, Dictionary<string, int>> fRoutes = new Dictionary<int, Dictionary<string, int>>();

    public static bool Needed
    {
      get { return Type.GetType("Mono.Runtime") != null; }
    }

    /// <summary>
    /// Registers the address and returns the private address that its host listens on.
    /// </summary>
    public static Uri ListenUri(string address)
    {
      Uri uri = new Uri(address);
      TcpListener free = new TcpListener(IPAddress.Loopback, 0);
      free.Start();
      int privatePort = ((IPEndPoint)free.LocalEndpoint).Port;
      free.Stop();

      lock (fRoutes)
      {
        Dictionary<string, int> routes;
        if (!fRoutes.TryGetValue(uri.Port, out routes))
        {
          TcpListener listener = new TcpListener(Dns.GetHostAddresses(uri.Host)[0], uri.Port);
          listener.Start();
          routes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
          fRoutes.Add(uri.Port, routes);
          new Thread(() => Accept(listener, uri.Port)) { IsBackground = true }.Start();
        }
        routes[uri.AbsolutePath] = privatePort;
      }

      return new UriBuilder(uri) { Host = IPAddress.Loopback.ToString(), Port = privatePort }.Uri;
    }

    private static void Accept(TcpListener listener, int port)
    {
      while (true)
      {
        TcpClient client = listener.AcceptTcpClient();
        ThreadPool.QueueUserWorkItem(state => HandOn(client, port));
      }
    }

    private static int ReadByte(Stream stream, MemoryStream head)
    {
      int b = stream.ReadByte();
      if (b < 0)
        throw new EndOfStreamException();
      head.WriteByte((byte)b);
      return b;
    }

    /// <summary>
    /// The preamble starts with the version record (3 bytes), the mode record (2 bytes) and the via record: its
    /// type byte, the length of the address as a 7-bit encoded number and the address in UTF-8.
    /// </summary>
    private static void HandOn(TcpClient client, int port)
    {
      NetworkStream stream = client.GetStream();
      MemoryStream head = new MemoryStream();
      try
      {
        for (int i = 0; i < 6; i++)
          ReadByte(stream, head);

        int length = 0, shift = 0, b;
        do
        {
          b = ReadByte(stream, head);
          length |= (b & 0x7F) << shift;
          shift += 7;
        } while ((b & 0x80) != 0);

        byte[] via = new byte[length];
        for (int i = 0; i < length; i++)
          via[i] = (byte)ReadByte(stream, head);

        int privatePort;
        bool found;
        lock (fRoutes)
          found = fRoutes[port].TryGetValue(new Uri(Encoding.UTF8.GetString(via)).AbsolutePath, out privatePort);
        if (!found)
        {
          client.Close();
          return;
        }

        TcpClient target = new TcpClient();
        target.Connect(IPAddress.Loopback, privatePort);
        NetworkStream targetStream = target.GetStream();
        targetStream.Write(head.GetBuffer(), 0, (int)head.Length);
        new Thread(() => Pump(targetStream, stream, target, client)) { IsBackground = true }.Start();
        Pump(stream, targetStream, client, target);
      }
      catch (Exception)
      {
        client.Close();
      }
    }

    private static void Pump(Stream from, Stream to, TcpClient a, TcpClient b)
    {
      try
      {
        from.CopyTo(to);
      }
      catch (Exception)
      {
      }
      finally
      {
        a.Close();
        b.Close();
      }
    }
  }
}
