/*
 * Builds client factories for the INTFService contract; NewFactory reads the NTF service machine
 * and port from RCWCFConfig and passes an empty string as the second endpoint argument.
 */
namespace Dorlevel.Proxy.NTF
{
    #region Using Directives 

    using Dorlevel.WCF;
    using Dorlevel.Configuration;

    #endregion

    #region RCNTFServiceFactory 

    public sealed class RCNTFServiceFactory : RCServiceFactory<INTFService>
    {
        #region Constructors 

        public RCNTFServiceFactory(RCWCFEndPoint wep)
            : base(wep)
        {
        }

        #endregion

        #region Static Methods 

        public static RCNTFServiceFactory NewFactory()
        {
            return new RCNTFServiceFactory(new RCWCFEndPoint(typeof(INTFService), "", RCWCFConfig.NTFService.Machine, RCWCFConfig.NTFService.Port));
        }

        #endregion
    }

    #endregion
}
