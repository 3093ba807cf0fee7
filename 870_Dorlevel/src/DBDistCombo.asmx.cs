/*
 * Fetches the distinct values stored for one data field of a named type over the WCF channel,
 * using the session logon detail. It returns them as an HTML select string for the page to insert.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Collections;
using System.Text;
using System.Web.Script.Serialization;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.Core;
using System.Web.Script.Services;

[WebService(Namespace = "http://www.dorlevel.com.tr/RedCode/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[ScriptService]
public class DBDistCombo : System.Web.Services.WebService
{

    [WebMethod(EnableSession = true)]
    public string GetCompletionList (string datafield, string dmtypename, string ctrlID, string logonDetailId) 
    {
        // int.Parse throws a FormatException when the logon detail id is not numeric.
        Dorlevel.Database.LogonDetail logonDetail = SLP.GetLogonDetailById(int.Parse(logonDetailId));
        Hashtable combos = ChannelFactoryCache.WebFormWCFManager.Channel.GetDistinctValues(logonDetail,dmtypename, datafield);
        StringBuilder sBuilder = new StringBuilder();
        // The select gets the id "select_" plus ctrlID and shows four rows. When no values come
        // back it is returned empty.
        sBuilder.AppendLine(string.Format("<select id='{0}' size=4 style='width:100%'>",
                            "select_" + ctrlID));
        if (RCCoreLib.Assigned(combos))
            foreach (Object value in combos.Values)
            {
                // Each value is HTML-encoded and used as both the option value and its text.
                // Hashtable order is not defined, so the options come out unsorted.
                sBuilder.Append(String.Format("<option value='{0}'>{0}</option>", HttpUtility.HtmlEncode(value.ToString())));
            }
        sBuilder.AppendLine("</select>");
        
        return sBuilder.ToString();   
    
    }

}
