/*
 * Builds client factories for IReportingService and replaces the base I/O timeout with one day.
 * NewFactory uses the configured report machine. NewFactoryWithDebugMachineName lets a caller name
 * another host and falls back to the configured machine when that name is not assigned. The port
 * always comes from RCWCFConfig.
 */
using System;

using Dorlevel.Configuration;
using Dorlevel.WCF;

namespace Dorlevel.WCF.ReportingService
{
    #region ReportingServiceFactory 
    public sealed class ReportingServiceFactory : RCServiceFactory<IReportingService> 
    {
        #region Overrides

        /// <summary>
        /// One day replaces the base timeout, which gives long-running report calls up to a day.
        /// </summary>
        protected override TimeSpan DoGetIOTimeOut()
        {
            return TimeSpan.FromDays(1);
        }

        #endregion

        #region Constructors 

        public ReportingServiceFactory(RCWCFEndPoint wep)
            : base(wep) { }

        #endregion

        #region Factory Methods 

        public static ReportingServiceFactory NewFactory()
        {
            return ReportingServiceFactory.NewFactoryWithDebugMachineName(
                RCWCFConfig.ReportService.Machine);
        }

        public static ReportingServiceFactory NewFactoryWithDebugMachineName( string debugMachineName)
        {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(debugMachineName))
            {
                debugMachineName = RCWCFConfig.ReportService.Machine;
            }
            return (new ReportingServiceFactory(new RCWCFEndPoint(typeof(IReportingService), "",
                debugMachineName, RCWCFConfig.ReportService.Port)));
        }

        #endregion
    }
    #endregion
}
