/*
 * Builds IRCPClient factories for a given service: CreateInstance forms the endpoint from the
 * service's ServiceName plus "_rcpservice" and from the machine and port of its config.
 */
namespace Dorlevel.Proxy.RCP
{
    using Dorlevel.Data;
    using Dorlevel.WCF;

    #region ClientFactory 

    public sealed class ClientFactory : RCServiceFactory<IRCPClient>
    {
        #region Constructors 

        public ClientFactory(RCWCFEndPoint wep)
            : base(wep)
        {
        }

        #endregion

        #region Factory Implementation 
        public static ClientFactory CreateInstance(ServiceData service)
        {
            return new ClientFactory(new RCWCFEndPoint(typeof(IRCPClient), service.ServiceName + "_rcpservice", service.GetConfig().Machine, service.GetConfig().Port));
        }

        #endregion
    }

    #endregion
}
