/*
 * Extends the base web application so that the one-time package loading is done through the
 * DataCenter WCF service. DoBeforeAddPackage clears RCAppGlobal, probes the DataCenter and BLL
 * services, and then opens a DataCenter factory that it keeps in fRCAppFactory. DoAddPackage sends
 * each package through that channel, and DoAfterAddPackage loads security information and then
 * disposes the factory. The three hooks must run in that order, because the field is only set
 * between them. The constructor also hooks theme loading to the first logon, and the end of each
 * request closes cached channel factories.
 */
using System;
using System.Security;
using System.Web;
using System.Web.SessionState;

using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WEB.Configuration;
using Dorlevel.Configuration;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.Session;
using Dorlevel.WEB.UI;

using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Packages.Globals;
using Dorlevel.Packages;
using Dorlevel.WCF;

using Dorlevel.WCF.WFDMService;

namespace Dorlevel.WEB.Application
{
    public class RCBusinessApplication : RCWebApplication
    {
        #region Member Fields

        /// <summary>
        /// DataCenter factory shared by the three package hooks; it is created in
        /// DoBeforeAddPackage and set back to null in DoAfterAddPackage.
        /// </summary>
        private RCServiceFactory<WCF.DataCenter.IDataCenterChannel> fRCAppFactory;
        #endregion Member Fields

        #region Method and Property Regions


        private void LoadCurrentThemeCode(LogonDetail logonDetail)
        {
            ThemeHelper.LoadCurrentTheme(logonDetail);
        }


        /// <summary>
        /// Opens a short-lived factory to the DataCenter service and another to the BLL service,
        /// and calls TestCommunication on each. This makes an unreachable service surface before
        /// any package is sent. Each probe reports its failure with a message naming that service.
        /// Anything that escapes the inner handlers is passed to RaiseErr again with a general
        /// message.
        /// </summary>
        private void TestCoreWCFCommunicationChannel()
        {
            try
            {
                try
                {
                    // The using block disposes the factory right after the probe, whether the call
                    // succeeds or fails.
                    using(DataCenterFactory fSys = DataCenterFactory.CreateInstance()) {
                        fSys.Channel.TestCommunication();
                    }
                }
                catch (Exception err)
                {
                    RCCoreLib.RaiseErr(
                        this,
                        typeof(RCException<RCBusinessApplication>),
                        "Communication error with DataCenterFactory ( RCWebService.exe )",
                        err);
                }

                try
                {
                    using (RCServiceFactory<IPageBLLManager> fBll = BllServiceFactory.CreateInstance<IPageBLLManager>())
                    {
                        fBll.Channel.TestCommunication();
                    }
                }
                catch (Exception err)
                {
                    RCCoreLib.RaiseErr(this,
                                       typeof(RCException<RCBusinessApplication>),
                                       "Communication error with BllServiceFactory (BLLService.exe)",
                                       err);
                }
            }
            catch (Exception err)
            {
                RCCoreLib.RaiseErr(this,
                                   typeof(RCException<RCBusinessApplication>),
                                   "WCF Communication error. Please check WCF service(s)",
                                   err);
            }
        }

        #endregion Method and Property Regions

        #region Protected Methods Region

        protected override void DoBeforeAddPackage()
        {
            // Runs before the connection test, so RCAppGlobal is cleared even when a service turns
            // out to be unreachable.
            RCAppGlobal.Clear();

            TestCoreWCFCommunicationChannel();
            // Opened only after the probe; DoAfterAddPackage disposes it, and FApplicationStart
            // calls that hook from a finally block.
            fRCAppFactory = DataCenterFactory.CreateInstance();
        }

        protected override void DoAddPackage(RCOnePackage rconepack)
        {
            // Depends on fRCAppFactory having been opened in DoBeforeAddPackage; ApplicationId is
            // sent along with every package.
            fRCAppFactory.Channel.AddPackForGlobalList(ApplicationId, rconepack);
         }

        protected override void DoAfterAddPackage()
        {
            // The finally disposes and clears the factory even when loading security information
            // fails, so a failed start-up does not keep the channel.
            try
            {
                fRCAppFactory.Channel.LoadPackageSecurityInformation(ApplicationId);
            }
            finally
            {
                RCCoreLib.DisposeObject(fRCAppFactory);
                fRCAppFactory = null;
            }
           
        }

        protected override string GetCurrentTheme()
        {
            return ThemeHelper.CurrentTheme;
        }
        #endregion Protected Methods Region

        #region Constructor Region

        

        public RCBusinessApplication()
        {
            // Each application instance that is constructed adds its own handler to SLP's
            // first-logon event.
            SLP.OnFirstLogonDetail += new LogonDetailEvent(LoadCurrentThemeCode);
        }

        protected override void DoEndRequest()
        {
             // Runs at the end of every request and closes the factories held in
             // ChannelFactoryCache.
             ChannelFactoryCache.CloseFactoriesInCache();
        }
        #endregion Constructor Region
    }
}
