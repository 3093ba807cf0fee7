/*
 * Builds HTML from a server-side template fetched through the DataCenter service. Each key of the
 * given table is replaced by its value throughout the template. When no template is returned, the
 * values are joined with <hr> separators instead. Hashtable enumeration order is undefined, so
 * replacement and joining follow the table's internal order.
 */
using System;
using System.Collections;
using Dorlevel.Core;
using Dorlevel.WCF.DataCenter;

namespace Dorlevel.Renderer
{
    public static class HtmlTemplateRenderer
    {
        public static string GetHtmlTemplate(Database.LogonDetail logonDetail, string htmlTemplateType)
        {
            // Opens a service channel for this one call and disposes the factory afterwards.
            using (DataCenterFactory df = DataCenterFactory.CreateInstance())
                return df.Channel.GetHtmlTemplate(logonDetail, htmlTemplateType);
        }

        public static string PrepareHtmlContent(Database.LogonDetail logonDetail, string htmlTemplateType, Hashtable htContents)
        {
            // Returns empty for a null or empty table without contacting the service.
            if (RCCoreLib.NotAssigned(htContents) || htContents.Count == 0)
                return string.Empty;

            string sHtmlTemplate = GetHtmlTemplate(logonDetail, htmlTemplateType);
            string sHtmlString = sHtmlTemplate;
            int iCounter = 0, stringIndex = 0;

            foreach (DictionaryEntry de in htContents)
            {
                if (RCCoreLib.Assigned(sHtmlTemplate))
                {
                    string sKey = de.Key.ToString();
                    string sValue = Convert.ToString(de.Value);
                    // For example, the key {name} with value Bob turns "Hi {NAME}" into "Hi Bob".
                    stringIndex = sHtmlString.IndexOf(sKey, StringComparison.InvariantCultureIgnoreCase);
                    // The search resumes after each inserted value, so a value may contain its own
                    // key. Keys are matched ignoring case.
                    while (stringIndex != -1)
                    {
                        sHtmlString = sHtmlString.Remove(stringIndex, sKey.Length);
                        sHtmlString = sHtmlString.Insert(stringIndex, sValue);
                        stringIndex = sHtmlString.IndexOf(sKey, stringIndex + sValue.Length, StringComparison.InvariantCultureIgnoreCase);
                    }
                }
                else
                {
                    // A null value adds an empty string here, and no separator follows it.
                    sHtmlString += Convert.ToString(de.Value);

                    // Puts <hr> between entries but not after the last one, so values a, b, c give
                    // "a<hr>b<hr>c".
                    if (iCounter != htContents.Count - 1 && RCCoreLib.Assigned(de.Value))
                        sHtmlString += "<hr>";

                    iCounter++;
                }
            }

            return sHtmlString;
        }
    }
}
