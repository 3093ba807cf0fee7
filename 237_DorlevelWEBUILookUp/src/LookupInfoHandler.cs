/*
 * HTTP handler that writes lookup data as plain text by passing the request's query string to a
 * new RCLookupRegistry on each request; it also asks ASP.NET for session state.
 */
using Dorlevel.Core;
using System.Web;
using Dorlevel.WEB.UI.Grid;
using System.Web.SessionState;
using Infragistics.WebUI.UltraWebGrid;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;

namespace Dorlevel.WEB.UI.LookUp
{
    public class LookupInfoHandler : IHttpHandler, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/plain";
            new RCLookupRegistry().WriteLookupData(context.Request.QueryString);
        }

        /// <summary>
        /// True lets ASP.NET reuse one instance, since the handler keeps no fields between
        /// requests.
        /// </summary>
        public bool IsReusable
        {
            get { return true; }
        }
    }
}
