/*
 * Builds client factories for IRCPService; CreateInstance points the endpoint at the trace service
 * machine and port from RCWCFConfig, with an empty string as the second endpoint argument.
 */
namespace Dorlevel.Proxy.RCP
{
    using Dorlevel.WCF;
    using Dorlevel.Configuration;

    #region TraceCenterFactory 

    public sealed class TraceCenterFactory : RCServiceFactory<IRCPService>
    {
        #region Constructors 

        public TraceCenterFactory(RCWCFEndPoint wep)
            : base(wep)
        {
        }

        #endregion

        #region Factory Implementation 

        public static TraceCenterFactory CreateInstance()
        {
            return new TraceCenterFactory(new RCWCFEndPoint(typeof(IRCPService), "", RCWCFConfig.TraceService.Machine, RCWCFConfig.TraceService.Port));
        }

        #endregion
    }

    #endregion
}
