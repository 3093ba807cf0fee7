#region Using directives

using System.ServiceModel;
using Dorlevel.Core;

#endregion

namespace Dorlevel.Proxy.Common
{
    /// <summary>
    /// Defines all the Methods that should be provided by Common Services
    /// </summary>
    [ServiceContract(Namespace = RCConstants.RC_SERVICE_NAMESPACE)]
    public interface IRCService
    {
        #region ServiceContracts 

        [OperationContract]
        void Start();

        [OperationContract]
        void Stop();

        [OperationContract]
        void Pause();

        [OperationContract]
        void Resume();

        #endregion
    }

}
