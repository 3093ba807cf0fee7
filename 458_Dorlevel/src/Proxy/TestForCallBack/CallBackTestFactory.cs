/*
 * Builds a duplex factory for ICallBackTest on fixed port 9003, with empty strings for the other
 * endpoint arguments; the given InstanceContext receives the service's callbacks.
 */
namespace Dorlevel.Proxy.TestForCallBack
{
    #region Using directive 

    using System.ServiceModel;
    using Dorlevel.WCF;

    #endregion

    #region CallBackTestFactory 

    public sealed class CallBackTestFactory : RCDuplexServiceFactory<ICallBackTest>
    {
        #region Constructors 

        public CallBackTestFactory(InstanceContext callBackInstance)
            : base(new RCWCFEndPoint(typeof(ICallBackTest), "", "", 9003), callBackInstance)
        {
        }

        #endregion
    }

    #endregion
}
