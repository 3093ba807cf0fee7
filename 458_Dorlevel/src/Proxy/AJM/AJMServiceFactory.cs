/*
 * Builds client factories for the IAJMService contract; NewFactory reads the AJM service machine
 * and port from RCWCFConfig and passes them, with an empty string as the second endpoint argument,
 * to the base factory.
 */
namespace Dorlevel.Proxy.AJM
{
    #region Using Directives 

    using Dorlevel.WCF;
    using Dorlevel.Configuration;

    #endregion

    #region AJMServiceFactory 

    public sealed class AJMServiceFactory : RCServiceFactory<IAJMService>
    {
        #region Constructors 

        public AJMServiceFactory(RCWCFEndPoint wep)
            : base(wep)
        {
        }

        #endregion

        #region Static Methods 

        public static AJMServiceFactory NewFactory()
        {
            return new AJMServiceFactory(new RCWCFEndPoint(typeof(IAJMService), "", RCWCFConfig.AJMService.Machine, RCWCFConfig.AJMService.Port));
        }

        #endregion
    }

    #endregion
}
