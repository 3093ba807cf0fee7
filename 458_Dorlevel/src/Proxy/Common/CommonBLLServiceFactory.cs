/*
 * Builds client factories for the ICommonBLL contract; NewFactory points the endpoint at the BLL
 * service machine and port from RCWCFConfig, the same settings BllServiceFactory.CreateInstance
 * uses.
 */
#region Using directives

using Dorlevel.WCF;
using Dorlevel.Configuration;

#endregion

namespace Dorlevel.Proxy.Common
{
    #region CommonBLLServiceFactory 

    public sealed class CommonBLLServiceFactory : RCServiceFactory<ICommonBLL>
    {
        #region Constructors 

        public CommonBLLServiceFactory(RCWCFEndPoint wep)
            : base(wep)
        {
        }

        #endregion

        #region Static Methods 

        public static CommonBLLServiceFactory NewFactory()
        {
            return new CommonBLLServiceFactory(new RCWCFEndPoint(typeof(ICommonBLL), "", 
                RCWCFConfig.BLLService.Machine, RCWCFConfig.BLLService.Port));
        }

        #endregion
    }
    #endregion
}
