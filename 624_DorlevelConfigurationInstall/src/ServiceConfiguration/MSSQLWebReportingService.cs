using System;
using System.Net;
using System.ServiceModel;
using Dorlevel.Configuration.Install.ReportingService;

namespace Dorlevel.Configuration.Install.ServiceConfiguration
{
    /// <summary>
    /// The report server's web service as the installers use it: a SOAP client of the
    /// ReportService.asmx endpoint under the report server's virtual directory (the address the
    /// installer's settings give), signed in with the given Windows account when one is given.
    /// </summary>
    public class MSSQLWebReportingService
    {
        const string SERVICE_FILE = "/ReportService.asmx";

        private readonly string fUrl;
        private readonly NetworkCredential fCredential;

        public MSSQLWebReportingService(string url, string userName, string password, string domain)
        {
            fUrl = GetFullAddress(url);
            if (!string.IsNullOrEmpty(userName))
                fCredential = new NetworkCredential(userName, password, domain);
        }

        /// <summary>
        /// The service's address from the virtual directory's ("http://localhost/ReportServer"
        /// gives "http://localhost/ReportServer/ReportService.asmx"); an address that already
        /// names a service file stays as it is.
        /// </summary>
        public static string GetFullAddress(string virtualDirectoryAddress)
        {
            string address = (virtualDirectoryAddress ?? string.Empty).Trim();
            if (address.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                return address;
            return address.TrimEnd('/') + SERVICE_FILE;
        }

        /// <summary>
        /// The virtual directory's address from the service's: the service file is dropped.
        /// </summary>
        public static string GetVirtualDirectoryAddress(string fullAddress)
        {
            string address = (fullAddress ?? string.Empty).Trim();
            if (address.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                address = address.Substring(0, address.LastIndexOf('/') + 1);
            return address.TrimEnd('/');
        }

        private ReportingServiceSoapClient CreateClient()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            bool https = fUrl.StartsWith("https:", StringComparison.OrdinalIgnoreCase);

            if (fCredential != null)
            {
                binding.Security.Mode = https ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Ntlm;
            }
            else if (https)
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            ReportingServiceSoapClient client = new ReportingServiceSoapClient(binding, new EndpointAddress(fUrl));
            if (fCredential != null)
            {
                client.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
                client.ClientCredentials.Windows.ClientCredential = fCredential;
            }
            return client;
        }

        private static string GetItemPath(string parentFolder, string name)
        {
            return (parentFolder ?? string.Empty).TrimEnd('/') + "/" + name;
        }

        /// <summary>
        /// True when the server holds a folder named folderName under parentFolder.
        /// </summary>
        public bool FolderExist(string parentFolder, string folderName)
        {
            ItemTypeEnum type;
            ReportingServiceSoapClient client = CreateClient();
            try
            {
                client.GetItemType(GetItemPath(parentFolder, folderName), out type);
                client.Close();
            }
            catch
            {
                client.Abort();
                throw;
            }
            return type == ItemTypeEnum.Folder;
        }

        public void CreateFolder(string folderName, string parentFolder, Property[] properties)
        {
            ReportingServiceSoapClient client = CreateClient();
            try
            {
                client.CreateFolder(null, folderName, parentFolder, properties);
                client.Close();
            }
            catch
            {
                client.Abort();
                throw;
            }
        }
    }
}
