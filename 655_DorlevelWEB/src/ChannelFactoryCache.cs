/*
 * Keeps one InternalFactoryCache per HTTP request in HttpContext.Items, created on the first read
 * of DataCenter or WebFormWCFManager. Every caller in the same request therefore shares the same
 * service factories.
 */
using System.Web;
using System.Web.Security;
using Dorlevel.Core;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;

namespace Dorlevel.WEB
{
    public static class ChannelFactoryCache
    {
        private const string INT_FACTORY_NAME = "_intfactorychannel";

        private static InternalFactoryCache IntFactory
        {
            get
            {
                object intFactory = HttpContext.Current.Items[INT_FACTORY_NAME];
                if (intFactory.NotAssigned())
                {
                    intFactory = new InternalFactoryCache();
                    HttpContext.Current.Items[INT_FACTORY_NAME] = intFactory;
                }
                return intFactory as InternalFactoryCache;
            }
        }

        public static void CloseFactoriesInCache()
        {
            // Disposes the request's cache object but leaves it in Items. A later property read in
            // the same request gets factories that the cache creates again on demand.
            HttpContext.Current.Items[INT_FACTORY_NAME].DisposeObject();
        }

        public static RCServiceFactory<IDataCenterChannel> DataCenter
        {
            get { return IntFactory.DC; }
        }

        public static RCServiceFactory<IPageBLLManager> WebFormWCFManager
        {
            get { return IntFactory.WebFormWCFManager; }
        }
    }
}
