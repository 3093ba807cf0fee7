/*
 * Answers a posted request with plain-text JavaScript that opens the lookup page in a modal
 * dialog. It first stores the optional dynamic filter and the caller UI in the application cache
 * under session-specific keys, each with a one-minute sliding expiry, so the dialog page can read
 * them. LookupWPage reads the caller UI entry. Next it appends fixed size values and a tick-count
 * cacheId to the page URL and builds the dialog feature string. It then wraps the showModalDialog
 * call in a try/catch, optionally assigning the dialog's return value to a named variable followed
 * by a caller-supplied script.
 */
using Dorlevel.Core;
using System;
using System.Web;
using Dorlevel.WEB.UI.Grid;
using System.Collections.Generic;
using System.Web.SessionState;
using System.Text;
using Infragistics.WebUI.UltraWebGrid;
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.UI.LookUp
{
    public class LookupHandler : IHttpHandler, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/plain";
            HttpRequest request = context.Request;

            // The cache is application-wide, so each entry is kept under the user's session id.
            context.Cache.Remove("lookupDynamicFilter" + context.Session.SessionID);
            string dynFilter = request.Form["dynamicFilter"];
            if (RCCoreLib.Assigned(dynFilter)) 
                context.Cache.Add("lookupDynamicFilter" + context.Session.SessionID, dynFilter, null, System.Web.Caching.Cache.NoAbsoluteExpiration,
                                     TimeSpan.FromMinutes(1), System.Web.Caching.CacheItemPriority.Low, null);


            // Single quotes are stripped because this URL is later placed inside a single-quoted
            // JavaScript string; Trim requires the field to be posted.
            string pagePathAndName = request.Form["pagePathAndName"].Trim().Replace("'", "");
            string callerUI = request.Form["CallerUI"].Trim().Replace("'", "");

            int mWidth = 800;
            int mHeight = 600;
            int mMinWidth = 250;
            int mMaxWidth = 500;
            bool dlgNoResize = false;
            // TryParse leaves false when the field is missing or not "true"/"false".
            Boolean.TryParse(request.Form["noresize"], out dlgNoResize);
            bool dlgNoStat = false;
            Boolean.TryParse(request.Form["nostat"], out dlgNoStat);
            string dlgArgName = request.Form["dlgArgName"].Trim();
            string dlgAfterExecScript = request.Form["afterExecJS"];

            // "Lookup.aspx" becomes "Lookup.aspx?" and "Lookup.aspx?a=1" becomes
            // "Lookup.aspx?a=1&", so the appended parameters join the query correctly.
            if (pagePathAndName.IndexOf('?') == -1)
                pagePathAndName += '?';
            else
                pagePathAndName += '&';

            context.Cache.Remove(RCLookupConstants.CallerUICachekey + context.Session.SessionID);
            context.Cache.Add(RCLookupConstants.CallerUICachekey + context.Session.SessionID, callerUI, null, System.Web.Caching.Cache.NoAbsoluteExpiration,
                                     TimeSpan.FromMinutes(1), System.Web.Caching.CacheItemPriority.Low, null);

                // With the fixed sizes this appends
                // "width=800&cacheId=<ticks>&height=600&minW=250&maxW=500"; LookupWPage parses
                // these query values, and the tick count makes each URL differ.
                pagePathAndName = pagePathAndName + (   "width=" + mWidth.ToString() +
                "&cacheId=" + System.Environment.TickCount.ToString() +
                "&height=" + mHeight.ToString() +
                "&minW=" + mMinWidth.ToString() +
                "&maxW=" + mMaxWidth.ToString());

                // Yields: var params = "dialogHeight:600px;dialogWidth:800px;resizable:yes;"; with
                // status:no; added before the closing quote when nostat is true.
                string strParams = "var params = \"" +
                                    "dialogHeight:" + (mHeight).ToString() + "px;" +
                                    "dialogWidth:" + (mWidth).ToString() + "px;";
                if (dlgNoResize)
                    strParams += "resizable:no;";
                else
                    strParams += "resizable:yes;";

                if (dlgNoStat)
                    strParams += "status:no;";

                strParams += "\";";

            StringBuilder jsResult = new StringBuilder();
            jsResult.AppendLine("try{");
            jsResult.AppendLine(strParams);
            string middleLine = "window.showModalDialog('" + pagePathAndName + "', \"\", params);";

            // With dlgArgName "res", the line becomes "var res = window.showModalDialog(...);" so
            // afterExecJS can use the dialog's return value.
            if (dlgArgName.Assigned() && dlgAfterExecScript.Assigned())
            {
                middleLine = "var " + dlgArgName + " = " + middleLine;
                jsResult.AppendLine(middleLine);
                jsResult.AppendLine(dlgAfterExecScript);
            }
            else
                jsResult.AppendLine(middleLine);

            // Any client-side error from opening the dialog or the after-exec script is caught and
            // ignored.
            jsResult.AppendLine("} catch(e){var bos=1;}");

            context.Response.Write(jsResult.ToString());
        }

        /// <summary>
        /// The handler keeps no fields; all request data lives in locals, so one instance can serve
        /// many requests.
        /// </summary>
        public bool IsReusable
        {
            get { return true; }
        }
    }
}
