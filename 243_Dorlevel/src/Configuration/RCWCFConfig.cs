/*
 * Exposes the service entries of the application's configuration section as static properties.
 * Each property looks up a fixed key in RCAppConfig's service collection. Nothing is cached, so
 * every read repeats the lookup.
 */
using System.Configuration;

namespace Dorlevel.Configuration
{
    public static class RCWCFConfig
    {
        /// <summary>
        /// The key is passed unchanged to the services collection indexer, and that indexer decides
        /// what an unknown key returns.
        /// </summary>
        private static ServiceConfig GetService(string serviceName)
        {
            return (RCAppConfig.RedCodeGrupSection.ServicesSection.Services[serviceName]);
        }

        public static ServiceConfig DataService
        {
            get { return GetService("dataservice"); }
        }

        public static ServiceConfig BLLService
        {
            get { return GetService("bllservice"); }
        }

        public static ServiceConfig AJMService
        {
            get { return GetService("ajmservice"); }
        }

        public static ServiceConfig TraceService
        {
            get { return GetService("traceservice"); }
        }

        public static ServiceConfig NTFService
        {
            get { return GetService("ntfservice"); }
        }

        public static ServiceConfig ReportService
        {
            get { return GetService("reportservice"); }
        }
    }
}
