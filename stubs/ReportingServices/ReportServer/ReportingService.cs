// Stand-in for the Reporting Services report server SOAP proxy (the RptService.SQLReportingService
// web reference, generated from the server's WSDL; no report server runs here and no registry
// serves the proxy): only the members 916_RptService's ExecuteReportWF calls, written from that
// caller. Report definitions are kept in memory per path; rendering needs a real report server, so
// Render fails with a clear message.
using System;
using System.Collections.Generic;
using System.Net;

namespace RptService.SQLReportingService
{
    public class Warning
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }

    public class ParameterValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class DataSourceCredentials
    {
        public string DataSourceName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class Property
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class ReportingService
    {
        private static readonly Dictionary<string, byte[]> fItems = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        public string Url { get; set; }
        public int Timeout { get; set; }
        public ICredentials Credentials { get; set; }

        /// <summary>Stores the definition under Parent/Report; an existing item is replaced only when Overwrite is set.</summary>
        public Warning[] CreateReport(string Report, string Parent, bool Overwrite, byte[] Definition, Property[] Properties)
        {
            string path = Parent + "/" + Report;
            lock (fItems)
            {
                if (fItems.ContainsKey(path) && !Overwrite)
                    throw new InvalidOperationException("The item '" + path + "' already exists.");
                fItems[path] = Definition;
            }
            return new Warning[0];
        }

        public void DeleteItem(string Item)
        {
            lock (fItems)
            {
                if (!fItems.Remove(Item))
                    throw new InvalidOperationException("The item '" + Item + "' cannot be found.");
            }
        }

        public byte[] Render(string Report, string Format, string HistoryID, string DeviceInfo, ParameterValue[] Parameters,
            DataSourceCredentials[] Credentials, string ShowHideToggle, out string Encoding, out string MimeType,
            out ParameterValue[] ParametersUsed, out Warning[] Warnings, out string[] StreamIds)
        {
            lock (fItems)
            {
                if (!fItems.ContainsKey(Report))
                    throw new InvalidOperationException("The item '" + Report + "' cannot be found.");
            }
            throw new NotSupportedException("Rendering '" + Report + "' as " + Format + " needs a report server at " + Url + "; none runs here.");
        }
    }
}
