/*
 * Sends a cached binary export to the browser as a file download. The MemoryStream stored in the
 * cache under the Key query value is removed after being read, so it serves one download.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.WEB.UI.Grid
{
    public class RCGridExportDataPage : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string key = Request.QueryString["Key"];
            MemoryStream ms = (MemoryStream)Cache[key];
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(ms), "Data stream couldn't be read from system cache");
            Cache.Remove(key);
            Response.ClearContent();
            Response.Clear();
            Response.ContentType = "application/octet-stream";
            // Quotes, backslashes and line breaks are stripped so the name cannot close the quoted
            // filename or start a new header line.
            string fileName = (Request.QueryString["FileName"] ?? "").Replace("\"", "").Replace("\\", "").Replace("\r", "").Replace("\n", "");
            Response.AddHeader("Content-Disposition", "attachment; filename=\"" + fileName + "\"");
            Response.BinaryWrite( ms.ToArray() );
            Response.End();
        }
    }
}
