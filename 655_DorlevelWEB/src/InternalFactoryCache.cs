/*
 * Holds the service factories for one owner. Each factory is created only when its property is
 * first read, and whichever were created are disposed when the cache is disposed.
 */
using System;
using System.Web;
using System.Web.Security;
using Dorlevel.Core;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;

namespace Dorlevel.WEB
{
    class InternalFactoryCache : IDisposable
    {

        private RCServiceFactory<IDataCenterChannel> fDC;

        private RCServiceFactory<IPageBLLManager> fWebFormWCFManager;


        #region IDisposable Members

        public void Dispose()
        {
            if (fDC.Assigned())
                fDC.DisposeObject();

            if (fWebFormWCFManager.Assigned())
                fWebFormWCFManager.DisposeObject();

            // Clearing the fields means a property read after Dispose builds a fresh factory
            // instead of returning a disposed one.
            fDC = null;
            fWebFormWCFManager = null;
            GC.SuppressFinalize(this);
        }

        #endregion

        public RCServiceFactory<IDataCenterChannel> DC
        {
            get
            {
                // Lazy creation, so no factory is built for a service that is never used.
                if (fDC.NotAssigned())
                    fDC = DataCenterFactory.CreateInstance();
                return fDC;
            }
        }


        public RCServiceFactory<IPageBLLManager> WebFormWCFManager
        {
            get
            {
                if (fWebFormWCFManager.NotAssigned())
                    fWebFormWCFManager = BllServiceFactory.CreateInstance<IPageBLLManager>();
                return fWebFormWCFManager;
            }
        }
    }
}
