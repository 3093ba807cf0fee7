using System;
using System.Web;

namespace Dorlevel.WebHost
{
    /// <summary>
    /// Lives in the site's application domain (made by ApplicationHost.CreateApplicationHost) and runs each
    /// request through HttpRuntime, as IIS hands requests to ASP.NET.
    /// </summary>
    public sealed class SiteHost : MarshalByRefObject
    {
        public HostResponse Process(HostRequest request)
        {
            ListenerWorkerRequest workerRequest = new ListenerWorkerRequest(request);
            HttpRuntime.ProcessRequest(workerRequest);
            return workerRequest.WaitForResponse();
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
