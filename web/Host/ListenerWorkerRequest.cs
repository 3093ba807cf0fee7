using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Dorlevel.WebHost
{
    /// <summary>
    /// One request of the listener as System.Web reads it: the request line, headers and body come from the
    /// HostRequest, and the status, headers and body that the site sends are gathered into a HostResponse.
    /// </summary>
    internal sealed class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HostRequest request;
        private readonly HostResponse response = new HostResponse();
        private readonly MemoryStream body = new MemoryStream();
        private readonly ManualResetEvent ended = new ManualResetEvent(false);
        /// <summary>
        /// Indexed by System.Web's known request header index; other headers are kept as name and
        /// value pairs in arrival order.
        /// </summary>
        private readonly string[] knownHeaders = new string[RequestHeaderMaximum];
        private readonly List<string[]> unknownHeaders = new List<string[]>();

        /// <summary>
        /// The page path without its leading slash and the query go to the base; its writer is
        /// TextWriter.Null, as the output is gathered by the Send overrides.
        /// </summary>
        public ListenerWorkerRequest(HostRequest request)
            : base(request.Path.TrimStart('/'), request.Query, TextWriter.Null)
        {
            this.request = request;
            foreach (KeyValuePair<string, string> header in request.Headers)
            {
                int index = GetKnownRequestHeaderIndex(header.Key);
                if (index >= 0)
                    knownHeaders[index] = header.Value;
                else
                    unknownHeaders.Add(new[] { header.Key, header.Value });
            }
        }

        /// <summary>Waits until the site has ended the request, then gives what it sent.</summary>
        public HostResponse WaitForResponse()
        {
            // Blocks until EndOfRequest or a final flush; only then is the body copied out.
            ended.WaitOne();
            response.Body = body.ToArray();
            return response;
        }

        public override string GetHttpVerbName() { return request.Method; }
        /// <summary>
        /// HTTP/1.0 towards System.Web, so that it sends the body whole rather than in chunks: the listener frames
        /// the response to the client itself.
        /// </summary>
        public override string GetHttpVersion() { return "HTTP/1.0"; }
        public override string GetUriPath() { return request.Path; }
        public override string GetQueryString() { return request.Query; }
        /// <summary>
        /// An empty query gives the bare path, with no trailing '?'.
        /// </summary>
        public override string GetRawUrl() { return request.Query.Length == 0 ? request.Path : request.Path + "?" + request.Query; }
        public override string GetRemoteAddress() { return request.RemoteAddress; }
        public override int GetRemotePort() { return request.RemotePort; }
        public override string GetLocalAddress() { return request.LocalAddress; }
        public override int GetLocalPort() { return request.LocalPort; }
        public override string GetServerName() { return request.LocalAddress; }
        public override string GetKnownRequestHeader(int index) { return knownHeaders[index]; }

        public override string GetUnknownRequestHeader(string name)
        {
            // Header names are compared without regard to case.
            foreach (string[] header in unknownHeaders)
                if (string.Equals(header[0], name, StringComparison.OrdinalIgnoreCase))
                    return header[1];
            return null;
        }

        public override string[][] GetUnknownRequestHeaders() { return unknownHeaders.ToArray(); }
        public override byte[] GetPreloadedEntityBody() { return request.Body; }
        /// <summary>
        /// The whole body is preloaded, so ReadEntityBody never has more and returns 0.
        /// </summary>
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int GetTotalEntityBodyLength() { return request.Body.Length; }
        public override int GetPreloadedEntityBodyLength() { return request.Body.Length; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            response.Status = statusCode;
            response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            response.Headers.Add(new KeyValuePair<string, string>(GetKnownResponseHeaderName(index), value));
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            response.Headers.Add(new KeyValuePair<string, string>(name, value));
        }

        public override void SendResponseFromMemory(byte[] data, int length) { body.Write(data, 0, length); }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream file = File.OpenRead(filename))
                SendResponseFromStream(file, offset, length);
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            // ownsHandle is false: the handle stays open after this stream is disposed, for its
            // owner to close.
            using (FileStream file = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read))
                SendResponseFromStream(file, offset, length);
        }

        private void SendResponseFromStream(Stream stream, long offset, long length)
        {
            // A negative length means the rest of the file: a 100-byte file read from offset 40
            // gives 60 bytes.
            if (length < 0)
                length = stream.Length - offset;
            stream.Seek(offset, SeekOrigin.Begin);
            // Copied in chunks of 64 KiB.
            byte[] buffer = new byte[64 * 1024];
            while (length > 0)
            {
                int read = stream.Read(buffer, 0, (int)Math.Min(buffer.Length, length));
                // Stops early when the file is shorter than asked for.
                if (read <= 0)
                    break;
                body.Write(buffer, 0, read);
                length -= read;
            }
        }

        /// <summary>Mono's System.Web ends a request with the final flush and does not always call EndOfRequest.</summary>
        public override void FlushResponse(bool finalFlush)
        {
            if (finalFlush)
                ended.Set();
        }

        /// <summary>
        /// Setting the event twice is harmless: it stays set.
        /// </summary>
        public override void EndOfRequest() { ended.Set(); }
    }
}
