using System;
using System.Collections.Generic;

namespace Dorlevel.WebHost
{
    /// <summary>A request as the listener received it, handed into the site's application domain.</summary>
    [Serializable]
    public sealed class HostRequest
    {
        public string Method = "GET";
        public string Path = "/";
        public string Query = "";
        public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
        public byte[] Body = new byte[0];
        public string RemoteAddress = "127.0.0.1";
        public int RemotePort;
        public string LocalAddress = "127.0.0.1";
        public int LocalPort;
    }

    /// <summary>What the site answered, handed back to the listener.</summary>
    [Serializable]
    public sealed class HostResponse
    {
        public int Status = 200;
        public string StatusDescription = "OK";
        public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
        public byte[] Body = new byte[0];
    }
}
