/*
 * Declares a duplex test contract: the service operation takes a message, and the service can call
 * back through IIISCallBack, whose one-way operation does not wait for a reply.
 */
using System.ServiceModel;

namespace Dorlevel.Proxy.TestForCallBack
{
    #region Service Interfaces 

    [ServiceContract(CallbackContract = typeof(IIISCallBack))]
    public interface ICallBackTest
    {
        #region Contracts 

        [OperationContract()]
        void DoSomethingOnService(string serviceMessage);

        #endregion
    }


    [ServiceContract()]
    public interface IIISCallBack
    {
        #region Contracts 

        [OperationContract(IsOneWay = true)]
        void DoSomethingOnIIS(string clientMessage);

        #endregion
    }
    #endregion
}
