using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Hosting;

namespace Dorlevel.WebHost
{
    /// <summary>
    /// Serves the precompiled site on 127.0.0.1: an HttpListener takes the requests and hands each to the
    /// site's application domain, where System.Web runs it.
    /// </summary>
    public sealed class SiteServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly SiteHost siteHost;
        private readonly int port;
        private Thread acceptThread;

        public SiteServer(string siteDir, int port)
        {
            this.port = port;
            siteDir = Path.GetFullPath(siteDir);
            // The site directory is prepared before the application domain is created on it.
            SitePreparer.Prepare(siteDir, AppDomain.CurrentDomain.BaseDirectory);
            // With the separator at its end, the site domain's BaseDirectory ends in one too, as under IIS: the
            // application reads its app.config from BaseDirectory + "app.config".
            siteHost = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", siteDir + Path.DirectorySeparatorChar);
            // Listens on the loopback address only.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public string BaseUrl
        {
            get { return "http://127.0.0.1:" + port + "/"; }
        }

        public void Start()
        {
            listener.Start();
            acceptThread = new Thread(Accept) { IsBackground = true, Name = "site listener" };
            acceptThread.Start();
        }

        private void Accept()
        {
            // Stopping or closing the listener makes GetContext throw; either exception ends this
            // thread.
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                // Each request runs on the thread pool, so a slow one does not hold up accepting
                // the next.
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerResponse output = context.Response;
            try
            {
                HostResponse response = siteHost.Process(ReadRequest(context.Request));
                output.StatusCode = response.Status;
                // A null description from the site becomes an empty string.
                output.StatusDescription = response.StatusDescription ?? "";
                foreach (KeyValuePair<string, string> header in response.Headers)
                    WriteHeader(output, header.Key, header.Value);
                // The length is set before writing, so the body goes out whole with a known
                // length.
                output.ContentLength64 = response.Body.Length;
                output.OutputStream.Write(response.Body, 0, response.Body.Length);
            }
            catch (Exception e)
            {
                // The error goes to stderr and the answer becomes 500; finally closes the response
                // in every case.
                Console.Error.WriteLine(e);
                output.StatusCode = 500;
            }
            finally
            {
                output.Close();
            }
        }

        private static HostRequest ReadRequest(HttpListenerRequest input)
        {
            HostRequest request = new HostRequest();
            request.Method = input.HttpMethod;
            request.Path = input.Url.AbsolutePath;
            // Kept without its '?'; GetRawUrl adds it back.
            request.Query = input.Url.Query.TrimStart('?');
            foreach (string name in input.Headers.AllKeys)
                request.Headers.Add(new KeyValuePair<string, string>(name, input.Headers[name]));
            using (MemoryStream body = new MemoryStream())
            {
                // Without a body the array is empty, never null, so the worker request can always
                // read its length.
                if (input.HasEntityBody)
                    input.InputStream.CopyTo(body);
                request.Body = body.ToArray();
            }
            request.RemoteAddress = input.RemoteEndPoint.Address.ToString();
            request.RemotePort = input.RemoteEndPoint.Port;
            request.LocalAddress = input.LocalEndPoint.Address.ToString();
            request.LocalPort = input.LocalEndPoint.Port;
            return request;
        }

        private static void WriteHeader(HttpListenerResponse output, string name, string value)
        {
            // Framing headers are dropped, as HttpListener frames the response itself from
            // ContentLength64; the content type goes through its property.
            switch (name.ToLowerInvariant())
            {
                case "content-length":
                case "transfer-encoding":
                case "connection":
                case "keep-alive":
                    return;
                case "content-type":
                    output.ContentType = value;
                    return;
                default:
                    output.AppendHeader(name, value);
                    return;
            }
        }

        public void Dispose()
        {
            // Stop only while listening; Close always.
            if (listener.IsListening)
                listener.Stop();
            listener.Close();
        }
    }
}
